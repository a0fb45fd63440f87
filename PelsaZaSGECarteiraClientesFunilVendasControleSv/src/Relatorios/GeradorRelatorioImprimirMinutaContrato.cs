/*
 * Builds the data for printing a sale contract draft. The proposal is loaded by id and a one-row
 * DataTable is built from a fixed column schema. The row is filled in sequence: company, buyers,
 * unit and development, then payment series, income, city and date. The result is a DataSet
 * holding that table followed by the table returned for the current company's logo. Every entity
 * is loaded through the broker inherited from the base class. Linked records are reached by
 * reading an integer id attribute and loading the target, and a null attribute aborts the whole
 * report with an exception.
 */
using System;
using System.Data;
using System.Collections.Generic;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    /// <summary>
    /// Server-side control that gathers the contract draft data. It keeps no state of its own
    /// beyond the persistence broker handed to the base class.
    /// </summary>
    public class GeradorRelatorioImprimirMinutaContrato : BrabevexControlSv
    {
        #region Construtores
        /// <summary>
        /// The broker passed here is the one every entity and collection in this class is created
        /// with, so all loads share it.
        /// </summary>
        public GeradorRelatorioImprimirMinutaContrato(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) { }
        #endregion

        #region Métodos públicos
        /// <summary>
        /// Entry point for the report. The returned DataSet holds exactly two tables: first the
        /// one-row contract table, then the logo table from ControleEmpresa. The order of the
        /// Tables.Add calls decides their positions in the set.
        /// </summary>
        public DataSet ObterDadosImprimirMinutaContrato(int idContrato)
        {
            PropostaVendaUnidade contrato = new PropostaVendaUnidade(this.brabevexPb);
            contrato.Load(idContrato);

            // The schema must exist before NewRow so the row carries every column. Writing a name
            // that ObterTabelaEstruturada does not declare makes the DataRow indexer throw
            // ArgumentException.
            DataTable tabelaDados = this.ObterTabelaEstruturada();
            DataRow row = tabelaDados.NewRow();
            this.PreencherDados(row, contrato);
            // The row is added only after it is fully filled. Columns no filler writes stay
            // DBNull, for example the ClienteTres* and ClienteQuatro* columns when there are fewer
            // proponents, or the second and third intermediate slots when only one exists.
            tabelaDados.Rows.Add(row);
            
            ControleEmpresa controleEmpresa = new ControleEmpresa(this.brabevexPb);
            DataTable tabelaLogotipoEmpresa = controleEmpresa.ObterLogotipoEmpresaCorrente();

            DataSet dataSetRelatorio = new DataSet();
            dataSetRelatorio.Tables.Add(tabelaDados);
            dataSetRelatorio.Tables.Add(tabelaLogotipoEmpresa);

            return dataSetRelatorio;
        }
        #endregion

        #region Métodos privados
        /// <summary>
        /// Fills the single row. The funnel is loaded first because the proponents, the proven
        /// income and the contract city all come from it.
        /// </summary>
        private void PreencherDados(DataRow row, PropostaVendaUnidade contrato)
        {
            FunilVendaEmpreendimento funil = this.ObterFunil(contrato);
            ProponentesFunisVendas colecaoProponentes = this.ObterProponentesFunil(funil);

            this.PreencherDadosEmpresa(row);
            this.PreencherDadosClientesContrato(row, contrato, colecaoProponentes);
            this.PreencherDadosUnidadeEmpreendimento(row, contrato);
            this.PreencherDadosPropostaVenda(row, contrato);
            
            // The income is written twice: as the number and as words from
            // ControleFormatos.FormatarExtenso, lowercased so it can sit mid-sentence in the
            // contract text.
            row["RendaMensalValor"] = funil.RendaComprovadaCEFCliente;
            row["RendaMensalValorExtenso"] = ControleFormatos.FormatarExtenso(funil.RendaComprovadaCEFCliente).ToLower();
            
            row["ContratoCidade"] = this.ObterCidadeLoja(funil);
            
            // Day, month and year come from the server clock at generation time, not from any date
            // stored on the proposal. The month uses the "MMMM" pattern, so it is the full month
            // name in the current culture.
            row["ContratoDia"] = System.DateTime.Now.Day;
            row["ContratoMes"] = string.Format("{0:MMMM}", System.DateTime.Now);
            row["ContratoAno"] = System.DateTime.Now.Year;
        }

        /// <summary>
        /// Finds the sales funnel linked to the proposal. The collection is filtered by proposal
        /// and sorted by number with the flag true, then loaded with LoadSet(false, 1). Its
        /// CurrentObject is returned.
        /// </summary>
        private FunilVendaEmpreendimento ObterFunil(PropostaVendaUnidade contrato)
        {
            FunisVendasEmpreendimentos colecaoFunis = new FunisVendasEmpreendimentos(this.brabevexPb);
            colecaoFunis.FilterByProposta(contrato);
            colecaoFunis.SortByNumero(true);
            colecaoFunis.LoadSet(false, 1);
            
            FunilVendaEmpreendimento funil = colecaoFunis.CurrentObject;

            return funil;
        }

        /// <summary>
        /// Loads every proponent registered on the funnel. PreencherDadosClientesContrato later
        /// uses at most three of them.
        /// </summary>
        private ProponentesFunisVendas ObterProponentesFunil(FunilVendaEmpreendimento funil)
        {
            ProponentesFunisVendas colecaoProponentes = new ProponentesFunisVendas(this.brabevexPb);
            colecaoProponentes.FilterByFunilVendaProponente(funil);
            colecaoProponentes.LoadSet();

            return colecaoProponentes;
        }

        /// <summary>
        /// Resolves the contract city as the name of the municipality of the funnel's store.
        /// ObterEntidade throws if the store has no municipality attribute.
        /// </summary>
        private string ObterCidadeLoja(FunilVendaEmpreendimento funil)
        {
            LojaVendaEmpreendimento lojaVenda = funil.Loja;
            Municipio cidade = (Municipio) this.ObterEntidade(lojaVenda, new Municipio(this.brabevexPb), LojaVendaEmpreendimento.MunicipioLocalizacao_Name);

            return cidade.Nome;
        }

        /// <summary>
        /// Writes the total price and all payment series. The letter list and count are shared by
        /// reference across the five fillers, so the call order fixes the lettering: down payment,
        /// 30, 60, monthly, intermediates one to three, FGTS, CEF. At most 9 letters can be taken,
        /// within the 14 available. Example: a down payment, monthly installments, one intermediate
        /// and CEF financing get a, b, c, d, and FGTS is left with an empty marker.
        /// </summary>
        private void PreencherDadosPropostaVenda(DataRow row, PropostaVendaUnidade contrato)
        {
            row["ValorTotal"] = contrato.ValorVenda.ToString("N");
            row["ValorTotalExtenso"] = ControleFormatos.FormatarExtenso(contrato.ValorVenda).ToLower();

            string[] marcadores = { "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n" };
            int count = 0;

            this.PreencherSinais(row, contrato, marcadores, ref count);
            this.PreencherMensais(row, contrato, marcadores, ref count);
            this.PreencherItermediarias(row, contrato, marcadores, ref count);
            this.PreencherRecebimentoFGTS(row, contrato, marcadores, ref count);
            this.PreencherRecebimentoCEF(row, contrato, marcadores, ref count);
        }

        /// <summary>
        /// The bank-financing series. A letter is taken only when AutoId &gt; 0; otherwise the
        /// marker is empty and count does not advance, so later items keep consecutive letters.
        /// </summary>
        private void PreencherRecebimentoCEF(DataRow row, PropostaVendaUnidade contrato, string[] marcadores, ref int count)
        {
            GrupoRecebimento financiamentoCef = this.ObterRecebimentoCEF(contrato);

            row["FinanciamentoCEFMarcador"] = financiamentoCef.AutoId > 0 ? marcadores[count++] : "";

            // Value and words are written even when no group matched. They then come from the new
            // GrupoRecebimento instance that ObterGrupoRecebimento returns in that case.
            row["FinanciamentoCEFValor"] = financiamentoCef.ValorPrincipal.ToString("N");
            row["FinanciamentoCEFValorExtenso"] = ControleFormatos.FormatarExtenso(financiamentoCef.ValorPrincipal).ToLower();
        }

        /// <summary>
        /// FGTS series, handled like the CEF one. Its marker letter is consumed only when AutoId
        /// &gt; 0, and value and words are always written.
        /// </summary>
        private void PreencherRecebimentoFGTS(DataRow row, PropostaVendaUnidade contrato, string[] marcadores, ref int count)
        {
            GrupoRecebimento recebimentoFGTS = this.ObterRecebimentoFGTS(contrato);

            row["FGTSMarcador"] = recebimentoFGTS.AutoId > 0 ? marcadores[count++] : "";

            row["FGTSValor"] = recebimentoFGTS.ValorPrincipal.ToString("N");
            row["FGTSValorExtenso"] = ControleFormatos.FormatarExtenso(recebimentoFGTS.ValorPrincipal).ToLower();
        }

        /// <summary>
        /// Intermediate installments, ordered by first due date. Only the first three fill the Um,
        /// Dois and Tres columns, and any further entries are ignored. Slots beyond the list's
        /// length are left untouched.
        /// </summary>
        private void PreencherItermediarias(DataRow row, PropostaVendaUnidade contrato, string[] marcadores, ref int count)
        {
            List<GrupoRecebimento> colecaoparcelasIntemediarias = this.ObterRecebimentoIntermediarias(contrato);

            // Each block is guarded by the list count, so a list with two entries fills Um and
            // Dois and never indexes position 2.
            if (colecaoparcelasIntemediarias.Count > 0)
            {
                GrupoRecebimento parcelaIntemediaria1 = colecaoparcelasIntemediarias[0];
                row["ParcelaIntermediariaMarcadorUm"] = parcelaIntemediaria1.AutoId > 0 ? marcadores[count++] : "";
                row["ParcelaIntermediariaValorUm"] = parcelaIntemediaria1.ValorPrincipal.ToString("N");
                row["ParcelaIntermediariaExtensoUm"] = ControleFormatos.FormatarExtenso(parcelaIntemediaria1.ValorPrincipal).ToLower();
                row["ParcelaIntermediariaVencimentoUm"] = parcelaIntemediaria1.DataPrimeiroVencimento.ToShortDateString();
            }
            if (colecaoparcelasIntemediarias.Count > 1)
            {
                GrupoRecebimento parcelaIntemediaria2 = colecaoparcelasIntemediarias[1];
                row["ParcelaIntermediariaMarcadorDois"] = parcelaIntemediaria2.AutoId > 0 ? marcadores[count++] : "";
                row["ParcelaIntermediariaValorDois"] = parcelaIntemediaria2.ValorPrincipal.ToString("N");
                row["ParcelaIntermediariaExtensoDois"] = ControleFormatos.FormatarExtenso(parcelaIntemediaria2.ValorPrincipal).ToLower();
                row["ParcelaIntermediariaVencimentoDois"] = parcelaIntemediaria2.DataPrimeiroVencimento.ToShortDateString();
            }
            if (colecaoparcelasIntemediarias.Count > 2)
            {
                GrupoRecebimento parcelaIntemediaria3 = colecaoparcelasIntemediarias[2];
                row["ParcelaIntermediariaMarcadorTres"] = parcelaIntemediaria3.AutoId > 0 ? marcadores[count++] : "";
                row["ParcelaIntermediariaValorTres"] = parcelaIntemediaria3.ValorPrincipal.ToString("N");
                row["ParcelaIntermediariaExtensoTres"] = ControleFormatos.FormatarExtenso(parcelaIntemediaria3.ValorPrincipal).ToLower();
                row["ParcelaIntermediariaVencimentoTres"] = parcelaIntemediaria3.DataPrimeiroVencimento.ToShortDateString();
            }
        }

        /// <summary>
        /// Monthly installments outside bank financing. Besides the total, it writes the
        /// installment count, the per-installment value in figures and words, and the first due
        /// date as a short date.
        /// </summary>
        private void PreencherMensais(DataRow row, PropostaVendaUnidade contrato, string[] marcadores, ref int count)
        {
            GrupoRecebimento mensaisForaFinanciamento = this.ObterRecebimentoMensais(contrato);
            
            row["MensaisMarcador"] = mensaisForaFinanciamento.AutoId > 0 ? marcadores[count++] : "";

            row["MensaisTotal"] = mensaisForaFinanciamento.ValorPrincipal.ToString("N");
            row["MensaisTotalExtenso"] = ControleFormatos.FormatarExtenso(mensaisForaFinanciamento.ValorPrincipal).ToLower();
           
            row["MensaisQuantidades"] = mensaisForaFinanciamento.QuantidadeParcelas;
            row["MensaisValor"] = mensaisForaFinanciamento.ValorParcelas.ToString("N");
            row["MensaisValorExtenso"] = ControleFormatos.FormatarExtenso(mensaisForaFinanciamento.ValorParcelas).ToLower();
            row["MensaisVencimento"] = mensaisForaFinanciamento.DataPrimeiroVencimento.ToShortDateString();
        }

        /// <summary>
        /// Down-payment series, ordered by first due date. The first entry fills the Sinal*
        /// columns, the second the MensalTrinta* columns and the third the MensalSessenta* columns.
        /// Any entries beyond three are ignored.
        /// </summary>
        private void PreencherSinais(DataRow row, PropostaVendaUnidade contrato, string[] marcadores, ref int count)
        {
            List<GrupoRecebimento> colecaoSinais = this.ObterRecebimentosSinais(contrato);
            if (colecaoSinais.Count > 0)
            {
                GrupoRecebimento sinal = colecaoSinais[0];
                // Unlike the other markers, this one takes a letter without the AutoId check.
                // Entries in this list always come from loaded rows, so when a down payment exists
                // it is always "a".
                row["SinalMarcador"] = marcadores[count++];
                row["SinalValor"] = sinal.ValorPrincipal.ToString("N");
                row["SinalValorExtenso"] = ControleFormatos.FormatarExtenso(sinal.ValorPrincipal).ToLower();
            }
            if (colecaoSinais.Count > 1)
            {
                GrupoRecebimento sinal = colecaoSinais[1];
                row["MensalTrintaMarcador"] = sinal.AutoId > 0 ? marcadores[count++] : "";
                row["MensalTrintaValor"] = sinal.ValorPrincipal.ToString("N");
                row["MensalTrintaValorExtenso"] = ControleFormatos.FormatarExtenso(sinal.ValorPrincipal).ToLower();
                row["MensalTrintaVencimento"] = sinal.DataPrimeiroVencimento.ToShortDateString();
            }
            if (colecaoSinais.Count > 2)
            {
                GrupoRecebimento sinal = colecaoSinais[2];
                row["MensalSessentaMarcador"] = sinal.AutoId > 0 ? marcadores[count++] : "";
                row["MensalSessentaValor"] = sinal.ValorPrincipal.ToString("N");
                row["MensalSessentaValorExtenso"] = ControleFormatos.FormatarExtenso(sinal.ValorPrincipal).ToLower();
                row["MensalSessentaVencimento"] = sinal.DataPrimeiroVencimento.ToShortDateString();
            }
        }

        /// <summary>
        /// Walks the link chain from the contract: to the unit, then its development, then that
        /// development's address, registry credor and that credor's person. It also goes from the
        /// unit to its block, and from the address to its city and state. Each step goes through
        /// ObterEntidade, so a missing link anywhere, such as a development without a registry
        /// office, aborts the report.
        /// </summary>
        private void PreencherDadosUnidadeEmpreendimento(DataRow row, PropostaVendaUnidade contrato)
        {
            UnidadeEmpreendimento unidadeContrato = (UnidadeEmpreendimento)this.ObterEntidade(contrato, new UnidadeEmpreendimento(this.brabevexPb), PropostaVendaUnidade.UnidadeVendida_Name);
            Empreendimento empreendimentoContrato = (Empreendimento)this.ObterEntidade(unidadeContrato, new Empreendimento(this.brabevexPb), UnidadeEmpreendimento.Empreendimento_Name);
            Endereco enderecoEmpreendimentoContrato = (Endereco)ObterEntidade(empreendimentoContrato, new Endereco(this.brabevexPb), Empreendimento.EnderecoEmpreendimento_Name);
            Credor cartorioContrato = (Credor)ObterEntidade(empreendimentoContrato, new Credor(this.brabevexPb), Empreendimento.RegistroImovelCartorio_Name);
            Pessoa pessoaCartorioContrato = (Pessoa)ObterEntidade(cartorioContrato, new Pessoa(this.brabevexPb), Credor.PessoaCredor_Name);
            GrupoUnidadesEmpreendimento quadra = (GrupoUnidadesEmpreendimento)ObterEntidade(unidadeContrato, new GrupoUnidadesEmpreendimento(this.brabevexPb), UnidadeEmpreendimento.Quadra_Name);
            Endereco enderecoEmpreendimento = (Endereco)this.ObterEntidade(empreendimentoContrato, new Endereco(this.brabevexPb), Empreendimento.EnderecoEmpreendimento_Name);
            Municipio cidadeEmpreendimento = (Municipio)this.ObterEntidade(enderecoEmpreendimento, new Municipio(this.brabevexPb), Endereco.Cidade_Name);
            Estado estadoEmpreendimento = (Estado)this.ObterEntidade(enderecoEmpreendimento, new Estado(this.brabevexPb), Endereco.EstadoEndereco_Name);

            // The third argument of every ObterAtributo* call is only context for the error
            // message. Here it is the label of the entity that owns the link.
            row["UnidadeCodigo"] = this.ObterAtributoTexto(unidadeContrato, UnidadeEmpreendimento.Codigo_Name, contrato.GetTypeLabel());
            row["UnidadeQuadra"] = this.ObterAtributoTexto(quadra, GrupoUnidadesEmpreendimento.Codigo_Name, unidadeContrato.GetTypeLabel());
            // Area uses the custom pattern "0,0.000": digit grouping and exactly three decimals,
            // so 1234.5 becomes "1,234.500" with invariant separators. The current culture
            // supplies the actual separator characters.
            row["UnidadeAreaTotal"] = string.Format("{0:0,0.000}", this.ObterAtributoDecimal(unidadeContrato, UnidadeEmpreendimento.AreaTotalReal_Name, contrato.GetTypeLabel()));
            row["UnidadeQuantidadeQuartos"] = this.ObterAtributoTexto(unidadeContrato, UnidadeEmpreendimento.QuantidadeQuartos_Name, contrato.GetTypeLabel());
            row["UnidadeQuantidadeVagas"] = this.ObterAtributoTexto(unidadeContrato, UnidadeEmpreendimento.NumeroVagas_Name, contrato.GetTypeLabel());
            row["UnidadeFracaoIdeal"] = this.ObterAtributoTexto(unidadeContrato, UnidadeEmpreendimento.FracaoIdeal_Name, contrato.GetTypeLabel());
            row["UnidadeEnderecoCidade"] = this.ObterAtributoTexto(cidadeEmpreendimento, Municipio.Nome_Name, empreendimentoContrato.GetTypeLabel());
            row["UnidadeEnderecoEstado"] = this.ObterAtributoTexto(estadoEmpreendimento, Estado.Nome_Name, empreendimentoContrato.GetTypeLabel());
            row["UnidadeEnderecoLogradouro"] = this.ObterAtributoTexto(enderecoEmpreendimento, Endereco.Logradouro_Name, empreendimentoContrato.GetTypeLabel());
            row["UnidadeEnderecoNumero"] = this.ObterAtributoTexto(enderecoEmpreendimento, Endereco.Numero_Name, empreendimentoContrato.GetTypeLabel());
            row["UnidadeEnderecoBairro"] = this.ObterAtributoTexto(enderecoEmpreendimento, Endereco.Bairro_Name, empreendimentoContrato.GetTypeLabel());
            row["EmpreendimentoNome"] = this.ObterAtributoTexto(empreendimentoContrato, Empreendimento.Nome_Name, empreendimentoContrato.GetTypeLabel());
            // The delivery date is read with Convert.ToDateTime and written as a short date string
            // in the current culture.
            row["EmpreendimentoDataPrevistaEntrega"] = this.ObterAtributoData(empreendimentoContrato, Empreendimento.DataPrevisaoEntrega_Name, empreendimentoContrato.GetTypeLabel()).ToShortDateString();
            // The registration text is reformatted rather than copied, see
            // ObterNumeroRegistroIncorporacaoImovel.
            row["EmpreendimentoCartorioNumeroRegistro"] = this.ObterNumeroRegistroIncorporacaoImovel(empreendimentoContrato, unidadeContrato);
            // The error context here is the property label of the registry-office link, not a type
            // label, so a missing name points at that field.
            row["EmpreendimentoCartorioNome"] = this.ObterAtributoTexto(pessoaCartorioContrato, Pessoa.Nome_Name, empreendimentoContrato.GetPropertyLabel(Empreendimento.RegistroImovelCartorio_Name));
        }

        /// <summary>
        /// Reformats the development's incorporation registration. The text is split on '-', and
        /// part 0 is joined to part 2 with ", registro " while part 1 is dropped. Example:
        /// "12-A-345" gives "12, registro 345". Text with fewer than three parts, including an
        /// empty value, yields an empty string. Extra parts beyond the third are ignored.
        /// </summary>
        private string ObterNumeroRegistroIncorporacaoImovel(Empreendimento empreendimentoContrato, UnidadeEmpreendimento unidadeContrato)
        {
            string atributo = this.ObterAtributoTexto(empreendimentoContrato, Empreendimento.NumeroRegistroIncorporacao_Name, unidadeContrato.GetTypeLabel());
            string[] dadosRegistroSeparados = atributo.Split('-');
            return dadosRegistroSeparados.Length < 3 ? string.Empty : dadosRegistroSeparados[0] + ", registro " + dadosRegistroSeparados[2];
        }

        /// <summary>
        /// Fills buyer data. The proposal's own client goes into the unsuffixed Cliente* columns.
        /// Then up to three funnel proponents go into the Dois, Tres and Quatro columns in the
        /// order the collection yields them.
        /// </summary>
        private void PreencherDadosClientesContrato(DataRow row, PropostaVendaUnidade contrato, ProponentesFunisVendas colecaoProponentes)
        {
            Cliente clienteContrato = (Cliente)this.ObterEntidade(contrato, new Cliente(this.brabevexPb), PropostaVendaUnidade.ClienteProposta_Name);
            Pessoa pessoaClienteContrato = (Pessoa)this.ObterEntidade(clienteContrato, new Pessoa(this.brabevexPb), Cliente.PessoaCliente_Name);

            this.PreencherDadosPessoaCliente(row, pessoaClienteContrato, string.Empty);

            string[] numeradores = { "Dois", "Tres", "Quatro" };
            int count = 0;

            foreach (ProponenteFunilVenda proponente in colecaoProponentes)
            {
                // Stops once the three suffixes are used, so a fourth or later proponent is
                // silently left out of the row.
                if (count >= numeradores.Length)
                    break;

                // Each proponent's person is loaded into a new Pessoa by its AutoId, so
                // ObterEntidade can then follow that person's own links.
                Pessoa pessoaProponente = new Pessoa(this.brabevexPb);
                pessoaProponente.Load(proponente.PessoaProponente.AutoId);

                // count is incremented after it is read, so the first proponent gets "Dois", the
                // second "Tres" and the third "Quatro".
                this.PreencherDadosPessoaCliente(row, pessoaProponente, numeradores[count++]);
            }
        }

        /// <summary>
        /// Writes one person's block of columns. Each column name is built as "Cliente" + suffix +
        /// field, and it must match the schema exactly. An empty suffix targets the main client.
        /// Address, profession, country of origin, city and state are loaded through ObterEntidade,
        /// so any missing link aborts the report.
        /// </summary>
        private void PreencherDadosPessoaCliente(DataRow row, Pessoa pessoaClienteContrato, string numerador)
        {
            Endereco enderecoClienteContrato = (Endereco)this.ObterEntidade(pessoaClienteContrato, new Endereco(this.brabevexPb), Pessoa.EnderecoPessoa_Name);
            Profissao profissaoClienteContrato = (Profissao)this.ObterEntidade(pessoaClienteContrato, new Profissao(this.brabevexPb), Pessoa.ProfissaoPessoa_Name);
            Pais nacionalidade = (Pais)this.ObterEntidade(pessoaClienteContrato, new Pais(this.brabevexPb), Pessoa.PaisOrigem_Name);
            Municipio cidadeCliente = (Municipio)this.ObterEntidade(enderecoClienteContrato, new Municipio(this.brabevexPb), Endereco.Cidade_Name);
            Estado estadoCliente = (Estado)this.ObterEntidade(enderecoClienteContrato, new Estado(this.brabevexPb), Endereco.EstadoEndereco_Name);

            row["Cliente" + numerador + "Nome"] = this.ObterAtributoTexto(pessoaClienteContrato, Pessoa.Nome_Name, "Cliente");
            // Marital status is read as text and passed, with an EstadoCivil instance, to
            // UtilidadesSv.ObterNomeTipoEnumeracao, whose result is written.
            row["Cliente" + numerador + "EstadoCivil"] = UtilidadesSv.ObterNomeTipoEnumeracao(new EstadoCivil(this.brabevexPb), this.ObterAtributoTexto(pessoaClienteContrato, Pessoa.EstadoCivilPessoa_Name, "Cliente"));
            row["Cliente" + numerador + "Profissao"] = this.ObterAtributoTexto(profissaoClienteContrato, Profissao.Nome_Name, "Cliente");
            row["Cliente" + numerador + "OrgaoEmissor"] = this.ObterAtributoTexto(pessoaClienteContrato, Pessoa.OrgaoEmissor_Name, "Cliente");
            row["Cliente" + numerador + "Identidade"] = this.ObterAtributoTexto(pessoaClienteContrato, Pessoa.CarteiraIdentidade_Name, "Cliente");
            // CPF and CEP are passed through the ControleFormatos masking helpers before being
            // stored.
            row["Cliente" + numerador + "CPF"] = ControleFormatos.MascararCPF_CNPJ(this.ObterAtributoTexto(pessoaClienteContrato, Pessoa.CNP_Name, "Cliente"));
            row["Cliente" + numerador + "DataNascimento"] = this.ObterAtributoData(pessoaClienteContrato, Pessoa.DataNascimento_Name, "Cliente").ToShortDateString();
            row["Cliente" + numerador + "EnderecoCidade"] = this.ObterAtributoTexto(cidadeCliente, Municipio.Nome_Name, "Cliente");
            row["Cliente" + numerador + "EnderecoEstado"] = this.ObterAtributoTexto(estadoCliente, Estado.Nome_Name, "Cliente");
            row["Cliente" + numerador + "EnderecoLogradouro"] = this.ObterAtributoTexto(enderecoClienteContrato, Endereco.Logradouro_Name, "Cliente");
            row["Cliente" + numerador + "EnderecoNumero"] = this.ObterAtributoTexto(enderecoClienteContrato, Endereco.Numero_Name, "Cliente");
            // Complemento is read straight from the property, not through ObterAtributoTexto. An
            // absent complement therefore does not raise the missing-attribute error.
            row["Cliente" + numerador + "EnderecoComplemento"] = enderecoClienteContrato.Complemento;
            row["Cliente" + numerador + "EnderecoBairro"] = this.ObterAtributoTexto(enderecoClienteContrato, Endereco.Bairro_Name, "Cliente");
            row["Cliente" + numerador + "EnderecoCEP"] = ControleFormatos.MascararCEP(this.ObterAtributoTexto(enderecoClienteContrato, Endereco.CEP_Name, "Cliente"));
            // Nationality is chosen by the sex attribute. Exactly "M" selects the masculine
            // nationality text of the origin country, and any other value selects the feminine
            // one.
            row["Cliente" + numerador + "Nacionalidade"] = this.ObterAtributoTexto(pessoaClienteContrato, Pessoa.SexoPessoa_Name, "Cliente") == "M" ? this.ObterAtributoTexto(nacionalidade, Pais.NacionalidadeMasculino_Name, "Cliente") : this.ObterAtributoTexto(nacionalidade, Pais.NacionalidadeFeminino_Name, "Cliente");
        }

        /// <summary>
        /// Fills the seller company block from the current company. The chain runs from the company
        /// to its person, then that person's address, then the address's city and state. Each link
        /// goes through ObterEntidade, and the type label of the company is the error context.
        /// </summary>
        private void PreencherDadosEmpresa(DataRow row)
        {
            ControleEmpresa controleEmpresa = new ControleEmpresa(this.brabevexPb);
            Empresa empresaCorrente = controleEmpresa.EmpresaCorrente;
            Pessoa pessoaEmpresaCorrente = (Pessoa)this.ObterEntidade(empresaCorrente, new Pessoa(this.brabevexPb), Empresa.Pessoa_Name);
            Endereco enderecoEmpresaCorrente = (Endereco)this.ObterEntidade(pessoaEmpresaCorrente, new Endereco(this.brabevexPb), Pessoa.EnderecoPessoa_Name);
            Municipio cidadeEmpresaCorrente = (Municipio)this.ObterEntidade(enderecoEmpresaCorrente, new Municipio(this.brabevexPb), Endereco.Cidade_Name);
            Estado estadoEmpresaCorrente = (Estado)this.ObterEntidade(enderecoEmpresaCorrente, new Estado(this.brabevexPb), Endereco.EstadoEndereco_Name);

            row["EmpresaNome"] = this.ObterAtributoTexto(pessoaEmpresaCorrente, Pessoa.Nome_Name, empresaCorrente.GetTypeLabel());
            row["EmpresaEnderecoLogradouro"] = this.ObterAtributoTexto(enderecoEmpresaCorrente, Endereco.Logradouro_Name, empresaCorrente.GetTypeLabel());
            row["EmpresaEnderecoNumero"] = this.ObterAtributoTexto(enderecoEmpresaCorrente, Endereco.Numero_Name, empresaCorrente.GetTypeLabel());
            row["EmpresaEnderecoComplemento"] = enderecoEmpresaCorrente.Complemento;
            row["EmpresaEnderecoBairro"] = this.ObterAtributoTexto(enderecoEmpresaCorrente, Endereco.Bairro_Name, empresaCorrente.GetTypeLabel());
            row["EmpresaEnderecoCidade"] = this.ObterAtributoTexto(cidadeEmpresaCorrente, Municipio.Nome_Name, empresaCorrente.GetTypeLabel());
            row["EmpresaEnderecoEstado"] = this.ObterAtributoTexto(estadoEmpresaCorrente, Estado.Nome_Name, empresaCorrente.GetTypeLabel());
            row["EmpresaEnderecoCEP"] = ControleFormatos.MascararCEP(this.ObterAtributoTexto(enderecoEmpresaCorrente, Endereco.CEP_Name, empresaCorrente.GetTypeLabel()));
            // The company document number goes through the same CPF/CNPJ masking helper used for
            // buyers.
            row["EmpresaEnderecoCNPJ"] = ControleFormatos.MascararCPF_CNPJ(this.ObterAtributoTexto(pessoaEmpresaCorrente, Pessoa.CNP_Name, empresaCorrente.GetTypeLabel()));
        }

        /// <summary>
        /// Generic link follower. It reads the owner's attribute as an integer id, loads it into
        /// the target object the caller supplies, and returns that same instance for the caller to
        /// cast. A null attribute throws in ObterAtributo before Load is reached.
        /// </summary>
        private BrabevexPersistentObject ObterEntidade(BrabevexPersistentObject entidadeProprietario, BrabevexPersistentObject entidadeAlvo, string nomeAtributo)
        {
            int idAlvo = this.ObterAtributoInteiro(entidadeProprietario, nomeAtributo, entidadeProprietario.GetTypeLabel());
            entidadeAlvo.Load(idAlvo);

            return entidadeAlvo;
        }

        /// <summary>
        /// Typed wrappers over ObterAtributo. Each converts the non-null value with the matching
        /// System.Convert method, so a value that cannot be converted raises the Convert exception
        /// instead of the missing-attribute one.
        /// </summary>
        private decimal ObterAtributoDecimal(BrabevexPersistentObject entidade, string nomeAtributo, string complementoErro)
        {
            return Convert.ToDecimal(ObterAtributo(entidade, nomeAtributo, complementoErro));
        }

        /// <summary>
        /// Used by ObterEntidade to read link ids.
        /// </summary>
        private int ObterAtributoInteiro(BrabevexPersistentObject entidade, string nomeAtributo, string complementoErro)
        {
            return Convert.ToInt32(this.ObterAtributo(entidade, nomeAtributo, complementoErro));
        }

        /// <summary>
        /// Used for birth dates and the expected delivery date.
        /// </summary>
        private DateTime ObterAtributoData(BrabevexPersistentObject entidade, string nomeAtributo, string complementoErro)
        {
            return Convert.ToDateTime(this.ObterAtributo(entidade, nomeAtributo, complementoErro));
        }

        /// <summary>
        /// Convert.ToString on the raw value. A non-null empty value passes through as an empty
        /// string.
        /// </summary>
        private string ObterAtributoTexto(BrabevexPersistentObject entidade, string nomeAtributo, string complementoErro)
        {
            return Convert.ToString(this.ObterAtributo(entidade, nomeAtributo, complementoErro));
        }

        /// <summary>
        /// Central attribute read. Only a null from GetSProperty counts as missing. In that case a
        /// multi-line message is built: the header, then "Nome entidade: " + context + " -&gt; " +
        /// the entity's type label, then the missing property's label. The message is raised
        /// through the thread's exception service with source "OfficeManager" and code 5, and then
        /// an Exception carrying that service's FullDescription is thrown. The report generation
        /// stops there.
        /// </summary>
        private object ObterAtributo(BrabevexPersistentObject entidade, string nomeAtributo, string complementoErro)
        {
            object atributo = entidade.GetSProperty(nomeAtributo);
            if (atributo == null)
            {
                string mensagemErro = string.Format("Atributo ausente.{0}Nome entidade: {1} -> {2}{0}Atributo ausente: {3}", Environment.NewLine, complementoErro, entidade.GetTypeLabel(), entidade.GetPropertyLabel(nomeAtributo));
                this.Thread.Exception.Raise("OfficeManager", 5, mensagemErro);
                throw new Exception(this.Thread.Exception.FullDescription);
            }

            return atributo;
        }

        /// <summary>
        /// Declares the row's schema. Every name written anywhere in this class must appear here.
        /// Money columns are typed decimal, MensaisQuantidades is typed int, and the rest are
        /// strings, including formatted dates and day/year numbers. The DataRow converts each
        /// assigned value to its column's type.
        /// </summary>
        private DataTable ObterTabelaEstruturada()
        {
            DataTable tabela = new DataTable();

            tabela.Columns.Add("EmpresaNome", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoLogradouro", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoNumero", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoComplemento", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoBairro", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoCidade", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoEstado", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoCEP", typeof(string));
            tabela.Columns.Add("EmpresaEnderecoCNPJ", typeof(string));
            tabela.Columns.Add("ClienteNome", typeof(string));
            tabela.Columns.Add("ClienteNacionalidade", typeof(string));
            tabela.Columns.Add("ClienteEstadoCivil", typeof(string));
            tabela.Columns.Add("ClienteProfissao", typeof(string));
            tabela.Columns.Add("ClienteOrgaoEmissor", typeof(string));
            tabela.Columns.Add("ClienteIdentidade", typeof(string));
            tabela.Columns.Add("ClienteCPF", typeof(string));
            tabela.Columns.Add("ClienteDataNascimento", typeof(string));
            tabela.Columns.Add("ClienteEnderecoCidade", typeof(string));
            tabela.Columns.Add("ClienteEnderecoEstado", typeof(string));
            tabela.Columns.Add("ClienteEnderecoLogradouro", typeof(string));
            tabela.Columns.Add("ClienteEnderecoNumero", typeof(string));
            tabela.Columns.Add("ClienteEnderecoComplemento", typeof(string));
            tabela.Columns.Add("ClienteEnderecoBairro", typeof(string));
            tabela.Columns.Add("ClienteEnderecoCEP", typeof(string));
            // The Dois, Tres and Quatro blocks mirror the main client block field for field.
            // PreencherDadosPessoaCliente depends on that symmetry when it builds names from the
            // suffix.
            tabela.Columns.Add("ClienteDoisNome", typeof(string));
            tabela.Columns.Add("ClienteDoisNacionalidade", typeof(string));
            tabela.Columns.Add("ClienteDoisEstadoCivil", typeof(string));
            tabela.Columns.Add("ClienteDoisProfissao", typeof(string));
            tabela.Columns.Add("ClienteDoisOrgaoEmissor", typeof(string));
            tabela.Columns.Add("ClienteDoisIdentidade", typeof(string));
            tabela.Columns.Add("ClienteDoisCPF", typeof(string));
            tabela.Columns.Add("ClienteDoisDataNascimento", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoCidade", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoEstado", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoLogradouro", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoNumero", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoComplemento", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoBairro", typeof(string));
            tabela.Columns.Add("ClienteDoisEnderecoCEP", typeof(string));
            tabela.Columns.Add("ClienteTresNome", typeof(string));
            tabela.Columns.Add("ClienteTresNacionalidade", typeof(string));
            tabela.Columns.Add("ClienteTresEstadoCivil", typeof(string));
            tabela.Columns.Add("ClienteTresProfissao", typeof(string));
            tabela.Columns.Add("ClienteTresOrgaoEmissor", typeof(string));
            tabela.Columns.Add("ClienteTresIdentidade", typeof(string));
            tabela.Columns.Add("ClienteTresCPF", typeof(string));
            tabela.Columns.Add("ClienteTresDataNascimento", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoCidade", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoEstado", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoLogradouro", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoNumero", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoComplemento", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoBairro", typeof(string));
            tabela.Columns.Add("ClienteTresEnderecoCEP", typeof(string));
            tabela.Columns.Add("ClienteQuatroNome", typeof(string));
            tabela.Columns.Add("ClienteQuatroNacionalidade", typeof(string));
            tabela.Columns.Add("ClienteQuatroEstadoCivil", typeof(string));
            tabela.Columns.Add("ClienteQuatroProfissao", typeof(string));
            tabela.Columns.Add("ClienteQuatroOrgaoEmissor", typeof(string));
            tabela.Columns.Add("ClienteQuatroIdentidade", typeof(string));
            tabela.Columns.Add("ClienteQuatroCPF", typeof(string));
            tabela.Columns.Add("ClienteQuatroDataNascimento", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoCidade", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoEstado", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoLogradouro", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoNumero", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoComplemento", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoBairro", typeof(string));
            tabela.Columns.Add("ClienteQuatroEnderecoCEP", typeof(string));
            tabela.Columns.Add("UnidadeCodigo", typeof(string));
            tabela.Columns.Add("UnidadeQuadra", typeof(string));
            tabela.Columns.Add("UnidadeAreaTotal", typeof(string));
            tabela.Columns.Add("UnidadeQuantidadeQuartos", typeof(string));
            tabela.Columns.Add("UnidadeQuantidadeVagas", typeof(string));
            tabela.Columns.Add("UnidadeFracaoIdeal", typeof(string));
            tabela.Columns.Add("UnidadeEnderecoCidade", typeof(string));
            tabela.Columns.Add("UnidadeEnderecoEstado", typeof(string));
            tabela.Columns.Add("UnidadeEnderecoLogradouro", typeof(string));
            tabela.Columns.Add("UnidadeEnderecoNumero", typeof(string));
            tabela.Columns.Add("UnidadeEnderecoBairro", typeof(string));
            tabela.Columns.Add("EmpreendimentoNome", typeof(string));
            tabela.Columns.Add("EmpreendimentoCartorioNumeroRegistro", typeof(string));
            tabela.Columns.Add("EmpreendimentoCartorioNome", typeof(string));
            tabela.Columns.Add("EmpreendimentoDataPrevistaEntrega", typeof(string));
            // Payment columns follow the pattern Marcador, Valor, Extenso and, where the series
            // has one, Vencimento. This is the pattern the payment fillers write.
            tabela.Columns.Add("ValorTotal", typeof(decimal));
            tabela.Columns.Add("ValorTotalExtenso", typeof(string));
            tabela.Columns.Add("SinalMarcador", typeof(string));
            tabela.Columns.Add("SinalValor", typeof(decimal));
            tabela.Columns.Add("SinalValorExtenso", typeof(string));
            tabela.Columns.Add("MensalTrintaMarcador", typeof(string));
            tabela.Columns.Add("MensalTrintaValor", typeof(decimal));
            tabela.Columns.Add("MensalTrintaValorExtenso", typeof(string));
            tabela.Columns.Add("MensalTrintaVencimento", typeof(string));
            tabela.Columns.Add("MensalSessentaMarcador", typeof(string));
            tabela.Columns.Add("MensalSessentaValor", typeof(decimal));
            tabela.Columns.Add("MensalSessentaValorExtenso", typeof(string));
            tabela.Columns.Add("MensalSessentaVencimento", typeof(string));
            tabela.Columns.Add("MensaisMarcador", typeof(string));
            tabela.Columns.Add("MensaisTotal", typeof(decimal));
            tabela.Columns.Add("MensaisTotalExtenso", typeof(string));
            tabela.Columns.Add("MensaisQuantidades", typeof(int));
            tabela.Columns.Add("MensaisValor", typeof(decimal));
            tabela.Columns.Add("MensaisValorExtenso", typeof(string));
            tabela.Columns.Add("MensaisVencimento", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaMarcadorUm", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaValorUm", typeof(decimal));
            tabela.Columns.Add("ParcelaIntermediariaExtensoUm", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaVencimentoUm", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaMarcadorDois", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaValorDois", typeof(decimal));
            tabela.Columns.Add("ParcelaIntermediariaExtensoDois", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaVencimentoDois", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaMarcadorTres", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaValorTres", typeof(decimal));
            tabela.Columns.Add("ParcelaIntermediariaExtensoTres", typeof(string));
            tabela.Columns.Add("ParcelaIntermediariaVencimentoTres", typeof(string));
            tabela.Columns.Add("FGTSMarcador", typeof(string));
            tabela.Columns.Add("FGTSValor", typeof(decimal));
            tabela.Columns.Add("FGTSValorExtenso", typeof(string));
            tabela.Columns.Add("FinanciamentoCEFMarcador", typeof(string));
            tabela.Columns.Add("FinanciamentoCEFValor", typeof(decimal));
            tabela.Columns.Add("FinanciamentoCEFValorExtenso", typeof(string));
            tabela.Columns.Add("RendaMensalMarcador", typeof(string));
            tabela.Columns.Add("RendaMensalValor", typeof(decimal));
            tabela.Columns.Add("RendaMensalValorExtenso", typeof(string));
            tabela.Columns.Add("ContratoCidade", typeof(string));
            tabela.Columns.Add("ContratoDia", typeof(string));
            tabela.Columns.Add("ContratoMes", typeof(string));
            tabela.Columns.Add("ContratoAno", typeof(string));

            return tabela;
        }

        /// <summary>
        /// Down-payment groups are those whose series type has the Entrada flag set. The type
        /// collection is only configured here and is passed on as a filter.
        /// </summary>
        private List<GrupoRecebimento> ObterRecebimentosSinais(PropostaVendaUnidade contrato)
        {
            TiposSeriesRecebimentos filtroTipoSerieParcelasSinal = new TiposSeriesRecebimentos(this.brabevexPb);
            filtroTipoSerieParcelasSinal.FilterByEntrada(true);

            return this.ObterListaGruposRecebimento(filtroTipoSerieParcelasSinal, contrato);
        }

        /// <summary>
        /// Monthly groups outside bank financing: series types flagged as financing but not bank
        /// financing. This filter and the CEF filter differ only in the bank flag, so the two never
        /// select the same type.
        /// </summary>
        private GrupoRecebimento ObterRecebimentoMensais(PropostaVendaUnidade contrato)
        {
            TiposSeriesRecebimentos filtroTipoSerieParcelasMensaisForaFinanciamento = new TiposSeriesRecebimentos(this.brabevexPb);
            filtroTipoSerieParcelasMensaisForaFinanciamento.FilterByFinanciamento(true);
            filtroTipoSerieParcelasMensaisForaFinanciamento.FilterByFinanciamentoBancario(false);

            return this.ObterGrupoRecebimento(filtroTipoSerieParcelasMensaisForaFinanciamento, contrato);
        }

        /// <summary>
        /// Intermediate groups are those whose series type has periodicity greater than 1.
        /// </summary>
        private List<GrupoRecebimento> ObterRecebimentoIntermediarias(PropostaVendaUnidade contrato)
        {
            TiposSeriesRecebimentos filtroTipoSerieParcelasIntermediarias = new TiposSeriesRecebimentos(this.brabevexPb);
            filtroTipoSerieParcelasIntermediarias.FilterByPeriodicidade(">", 1);

            return this.ObterListaGruposRecebimento(filtroTipoSerieParcelasIntermediarias, contrato);
        }

        /// <summary>
        /// FGTS groups are those whose series type has the Fgts flag set.
        /// </summary>
        private GrupoRecebimento ObterRecebimentoFGTS(PropostaVendaUnidade contrato)
        {
            TiposSeriesRecebimentos filtroTipoSerieFGTS = new TiposSeriesRecebimentos(this.brabevexPb);
            filtroTipoSerieFGTS.FilterByFgts(true);

            return this.ObterGrupoRecebimento(filtroTipoSerieFGTS, contrato);
        }

        /// <summary>
        /// Bank-financing groups: series types flagged as both financing and bank financing.
        /// </summary>
        private GrupoRecebimento ObterRecebimentoCEF(PropostaVendaUnidade contrato)
        {
            TiposSeriesRecebimentos filtroTipoSerieParcelasMensais = new TiposSeriesRecebimentos(this.brabevexPb);
            filtroTipoSerieParcelasMensais.FilterByFinanciamento(true);
            filtroTipoSerieParcelasMensais.FilterByFinanciamentoBancario(true);

            return ObterGrupoRecebimento(filtroTipoSerieParcelasMensais, contrato);
        }

        /// <summary>
        /// Turns the filtered collection into a list. Each group is loaded again by AutoId into a
        /// new GrupoRecebimento, and the collection's first-due-date order is kept. An empty
        /// collection yields an empty list, which the callers check by Count.
        /// </summary>
        private List<GrupoRecebimento> ObterListaGruposRecebimento(TiposSeriesRecebimentos tiposSeries, PropostaVendaUnidade contrato)
        {
            GruposRecebimentos recebimentos = this.ObterColecaoGruposRecebimentos(tiposSeries, contrato);

            List<GrupoRecebimento> listaFinal = new List<GrupoRecebimento>();
            foreach (GrupoRecebimento recebimento in recebimentos)
            {
                GrupoRecebimento recebimentoCompleto = new GrupoRecebimento(this.brabevexPb);
                recebimentoCompleto.Load(recebimento.AutoId);
                listaFinal.Add(recebimentoCompleto);
            }

            return listaFinal;
        }

        /// <summary>
        /// Shared query for all payment series. It filters on the proposal, the given series types,
        /// and groups not marked as substituted, then sorts by first due date and loads the set. If
        /// nothing matched, a new unloaded collection is returned in place of the loaded one.
        /// </summary>
        private GruposRecebimentos ObterColecaoGruposRecebimentos(TiposSeriesRecebimentos tiposSeries, PropostaVendaUnidade contrato)
        {
            GruposRecebimentos recebimentos = new GruposRecebimentos(this.brabevexPb);
            recebimentos.FilterByProposta(contrato);
            recebimentos.FilterByTipoSerie(tiposSeries);
            recebimentos.FilterBySubstituido(false);
            recebimentos.SortByDataPrimeiroVencimento();
            recebimentos.LoadSet();

            return recebimentos.HasObjects ? recebimentos : new GruposRecebimentos(this.brabevexPb);
        }

        /// <summary>
        /// Single-group variant. It returns the loaded collection's CurrentObject when there are
        /// rows. Otherwise it returns a new unloaded GrupoRecebimento, and the payment fillers read
        /// values from that object while leaving its marker blank unless AutoId &gt; 0.
        /// </summary>
        private GrupoRecebimento ObterGrupoRecebimento(TiposSeriesRecebimentos tiposSeries, PropostaVendaUnidade contrato)
        {
            GruposRecebimentos gruposRecebimentos = ObterColecaoGruposRecebimentos(tiposSeries, contrato);
            return gruposRecebimentos.HasObjects ? gruposRecebimentos.CurrentObject : new GrupoRecebimento(this.brabevexPb);
        }
        #endregion
    }
}
