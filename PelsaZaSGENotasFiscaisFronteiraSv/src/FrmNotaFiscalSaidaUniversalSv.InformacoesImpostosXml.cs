/*
 * Collects the data an outgoing invoice form needs and hands it back as serialized DTO strings,
 * plain strings or DataTables. Order and operation-type records are loaded by id and flattened
 * into DTOs, with related entities reduced to their EKey through SafeEKey and "S" flags turned
 * into booleans. Tax helpers reload a person's address, state and country from storage to compare
 * locations and look up the ICMS rate between two states. The DataTable schema builders fix the
 * column order that the matching Popular methods fill by position. For an NFS, the item rows carry
 * only the quantity not already covered by its child notes.
 */
namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
    using Entidade;
    using PelsaZa.OfficeManager.ControleGn;
    using PelsaZa.OfficeManager.ControleSv;
    using PelsaZa.OfficeManager.Entidade;
    using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
    using PelsaZa.SGE.ControleSv;
    using PelsaZa.SGE.Enumeracoes;
    using PelsaZa.SGE.NotasFiscais.ControleSv;
    using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
    using PelsaZa.SGE.Vendas.ControleSv;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Brabevex.Collections;
    using Brabevex.Server.Persistence;


    public partial class FrmNotaFiscalSaidaUniversalSv
    {

        #region Métodos ObterInformacoes

        /// <summary>
        /// Loads the order by id and copies it into a PedidoNfsDto, returned as the string from
        /// UtilidadesGn.Serializar. Missing related entities become empty strings through SafeEKey.
        /// Encerrado starts true and is cleared as soon as any product or service item is not
        /// closed ("E"), so an order with no items at all is reported as closed.
        /// </summary>
        private String ObterInformacoesPedido(int idPedido)
        {
            // Sales configuration of the current company, read only in the product loop to choose
            // how the pending quantity is computed; a null result is tolerated there.
            ConfiguracaoVendas configVendas = new ControleConfiguracaoVendas(brabevexPb)
                .ObterConfiguracaoVendas(new ControleEmpresa(brabevexPb).EmpresaCorrente);

            Pedido pedido = new Pedido(brabevexPb);
            pedido.Load(idPedido);

            PedidoNfsDto dto = new PedidoNfsDto();

            dto.IdPedido = idPedido;
            dto.AgenteComercial = SafeEKey(pedido.AgenteComercialPedido);
            dto.Cliente = SafeEKey(pedido.ClientePedido);
            dto.Coleta = SafeEKey(pedido.Coleta);
            dto.CondicaoPagamento = SafeEKey(pedido.CondicaoPagamentoPedido);
            dto.CosignatarioFretePago = pedido.CosignatarioFretePago;
            dto.Destinatario = SafeEKey(pedido.Destinatario);
            dto.Entrega = SafeEKey(pedido.Entrega);
            dto.Especie = pedido.Especie;
            dto.Marca = pedido.Marca;
            // LiberadoFaturamento is true only for the exact flag "S". SituacaoVendaPedido is
            // dereferenced without a null check.
            dto.LiberadoFaturamento = pedido.SituacaoVendaPedido.LiberaFaturamento == "S";
            dto.LoteExportacao = SafeEKey(pedido.LoteExportacaoPedido);
            dto.MeioPagamento = SafeEKey(pedido.MeioPagamento);
            dto.OrdemCompraCliente = pedido.OrdemCompra;
            dto.ResponsavelFrete = pedido.ResponsavelFrete;
            dto.NaturezaCarga = pedido.NaturezaCarga;
            dto.NotaFiscalTransporteNumero = pedido.NumeroNotaFiscalTransporte;
            dto.NotaFiscalTransporteValor = pedido.ValorNotaFiscalTransporte;
            dto.Redespacho = pedido.Redespacho;
            dto.RedespachoFretePago = pedido.RedespachoFretePago;
            dto.Remetente = SafeEKey(pedido.Remetente);
            dto.TipoOperacao = SafeEKey(pedido.TipoOperacao);
            dto.Transportador = SafeEKey(pedido.Transportador);
            dto.ValorDesconto = pedido.ValorDesconto;
            dto.ValorFrete = pedido.ValorFrete;
            dto.Veiculo = SafeEKey(pedido.Veiculo);
            dto.Encerrado = true;

            dto.Produtos = new List<ItemPedidoProdutoNfsDto>();
            dto.Servicos = new List<ItemPedidoServicoNfsDto>();

            // This single controller serves every product item, while the service loop creates a
            // new controller for each item.
            ControleNotaFiscalSaida controle = new ControleNotaFiscalSaida(brabevexPb);
            foreach (ItemPedidoProduto produto in pedido.ItemProdutoDoPedido)
            {
                ItemPedidoProdutoNfsDto itemProdutoDto = new ItemPedidoProdutoNfsDto();
                itemProdutoDto.IdItemPedido = produto.AutoID;
                itemProdutoDto.EkItemPedido = produto.EKey;
                itemProdutoDto.Material = controle.ObterInformacaoMaterial(produto.ProdutoItem);
                itemProdutoDto.AliquotaICMS = produto.AliquotaICMS;
                itemProdutoDto.AliquotaIPI = produto.AliquotaIPI;
                itemProdutoDto.AliquotaPIS = produto.AliquotaPIS;
                itemProdutoDto.AliquotaCOFINS = produto.AliquotaCOFINS;
                itemProdutoDto.DataEntrega = produto.DataEntrega;
                itemProdutoDto.Embalagem = SafeEKey(produto.EmbalagemItem);
                itemProdutoDto.Encerrado = produto.SituacaoFaturamentoItemPedido == "E";

                itemProdutoDto.ItemOrdemCompraCliente = produto.ItemOrdemCompraCliente;
                itemProdutoDto.PercentualComissaoCoordenador = produto.PercComissaoCoordenador;
                itemProdutoDto.PercentualComissaoVendedor = produto.PercComissao;
                itemProdutoDto.PercentualDesconto = produto.PercDesconto;
                // A missing SituacaoProducaoItem makes both production flags false instead of
                // throwing.
                itemProdutoDto.SituacaoProducaoEncerrado = produto.SituacaoProducaoItem == null ? false : produto.SituacaoProducaoItem.Encerrado == "S";
                itemProdutoDto.SituacaoProducaoProduzidoParcial = produto.SituacaoProducaoItem == null ? false : produto.SituacaoProducaoItem.ProduzidoParcial == "S";
                itemProdutoDto.ValorICMS = produto.ValorICMS;
                itemProdutoDto.ValorIPI = produto.ValorIPI;
                itemProdutoDto.ValorPIS = produto.ValorPIS;
                itemProdutoDto.ValorCOFINS = produto.ValorCOFINS;
                itemProdutoDto.ValorUnitario = produto.PrecoUnitario;
                itemProdutoDto.Variante = SafeEKey(produto.VarianteItem);
                itemProdutoDto.Observacao = produto.Observacao;

                dto.Produtos.Add(itemProdutoDto);

                // With UtilizaEstoqueTextil equal to "S", pending means produced minus already
                // invoiced on NF; otherwise billed minus already invoiced. For example,
                // QtdProduzida 100, QtdFaturada 80 and QuantidadeFaturadaNF 30 give 70 in the
                // first case and 50 in the second. The result is not clamped at zero.
                itemProdutoDto.QuantidadePendente = configVendas != null && configVendas.UtilizaEstoqueTextil == "S"
                    ? produto.QtdProduzida - produto.QuantidadeFaturadaNF
                    : produto.QtdFaturada - produto.QuantidadeFaturadaNF;

                // A single open item is enough to mark the whole order as not closed.
                if (!itemProdutoDto.Encerrado)
                {
                    dto.Encerrado = false;
                }
            }

            foreach (var servico in pedido.ItemDeServicoPedido)
            {
                ItemPedidoServicoNfsDto itemServicoDto = new ItemPedidoServicoNfsDto();
                itemServicoDto.IdItemPedido = servico.AutoID;
                itemServicoDto.EkItemPedido = servico.EKey;
                itemServicoDto.Servico = new ControleNotaFiscalSaida(brabevexPb).ObterInformacaoServico(servico.ServicoItem);
                itemServicoDto.Encerrado = servico.SituacaoFaturamentoItemPedido == "E";
                itemServicoDto.AliquotaCOFINS = servico.AliquotaCOFINS;
                itemServicoDto.AliquotaICMS = servico.AliquotaICMS;
                itemServicoDto.AliquotaISS = servico.AliquotaISS;
                itemServicoDto.AliquotaPIS = servico.AliquotaPIS;
                itemServicoDto.PercentualComissaoCoordenador = servico.PercComissaoCoordenador;
                itemServicoDto.PercentualComissaoVendedor = servico.PercComissao;
                // Services always use billed minus invoiced, whatever the textile-stock setting
                // says.
                itemServicoDto.QuantidadePendente = servico.QtdFaturada - servico.QuantidadeFaturadaNF;
                itemServicoDto.ValorCOFINS = servico.ValorCOFINS;
                itemServicoDto.ValorICMS = servico.ValorICMS;
                itemServicoDto.ValorISS = servico.ValorISS;
                itemServicoDto.ValorPIS = servico.ValorPIS;
                itemServicoDto.ValorUnitario = servico.PrecoUnitario;

                dto.Servicos.Add(itemServicoDto);

                if (!itemServicoDto.Encerrado)
                {
                    dto.Encerrado = false;
                }
            }

            return UtilidadesGn.Serializar(dto);
        }

        /// <summary>
        /// Loads the operation type and maps each single-letter flag to a boolean, where any value
        /// other than "S" yields false. It also records the default CFOP for each geographic scope,
        /// then serializes the DTO.
        /// </summary>
        private String ObterInformacoesTipoOperacao(int idTipoOperacao)
        {
            TipoOperacaoNF tipoOperacao = new TipoOperacaoNF(brabevexPb);
            tipoOperacao.Load(idTipoOperacao);

            TipoOperacaoNfsDto dto = new TipoOperacaoNfsDto();
            dto.IdTipoOperacao = idTipoOperacao;

            dto.AliquotaDefaultCOFINS = tipoOperacao.AliquotaCOFINS;
            dto.AliquotaDefaultPIS = tipoOperacao.AliquotaPIS;
            dto.LancamentoLoteObrigatorio = tipoOperacao.LancamentoLoteObrigatorio == "S";
            dto.PercentualReducaoValorICMS = tipoOperacao.PercentualReducaoValorICMS;
            dto.NaturezaFinanceira = SafeEKey(tipoOperacao.NaturezaFinanceira);
            dto.NaturezaReceitaST = SafeEKey(tipoOperacao.NaturezaReceitaST);
            dto.Observacao = tipoOperacao.ObservacaoNF;
            dto.SituacaoTributariaA = SafeEKey(tipoOperacao.SituacaoTributariaA);
            dto.SituacaoTributariaB = SafeEKey(tipoOperacao.SituacaoTributariaTabB);
            dto.SituacaoTributariaCOFINS = SafeEKey(tipoOperacao.SituacaoTributariaCOFINS);
            dto.SituacaoTributariaPIS = SafeEKey(tipoOperacao.SituacaoTributariaPIS);
            dto.SituacaoTributariaIPI = SafeEKey(tipoOperacao.SituacaoTributariaIPI);
            dto.EnquadramentoLegalIPI = SafeEKey(tipoOperacao.EnquadramentoLegalIPI);
            dto.TipoOperacaoSaida = tipoOperacao.EntradaSaida == "S";
            dto.AlteraEstoque = tipoOperacao.AlteraEstoque == "S";
            dto.CaracterizaComissao = tipoOperacao.Comissao == "S";
            dto.CaracterizaComplemento = tipoOperacao.NotaFiscalComplementar == "S";
            dto.CaracterizaDevolucao = tipoOperacao.Devolucao == "S";
            dto.CaracterizaRemessa = tipoOperacao.NotaFiscalRemessaFaturamento == "S";
            dto.CaracterizaTransferencia = tipoOperacao.Trasnferencia == "S";
            dto.CaracterizaVenda = tipoOperacao.CaracterizaVenda == "S";
            dto.Contabiliza = tipoOperacao.Contabil == "S";
            dto.DestacaICMS = tipoOperacao.DestacaICMS == "S";
            dto.DestacaIPI = tipoOperacao.DestacaIPI == "S";
            dto.GeraContasReceber = tipoOperacao.ContasReceber == "S";
            dto.GeraApuracao = tipoOperacao.GeraApuracao == "S";
            // The emission purpose and fiscal situation codes are replaced by their names through
            // the two lookup helpers further below.
            dto.FinalidadeEmissao = ObterDescricaoFinalidade(tipoOperacao.FinalidadeEmissao);
            dto.ModeloFiscal = SafeEKey(tipoOperacao.TipoDocumentoEF);
            dto.SituacaoFiscal = ObterDescricaoSituacaoDocumentoFiscal(tipoOperacao.SituacaoFiscalPadrao);
            dto.DiasRetornoRemessaSimples = tipoOperacao.DiasRetornoRemessaSimples;
            // TipoRemessa is split into two booleans; any code other than "DSR" or "RSR" leaves
            // both false.
            dto.DevolucaoSimplesRemessa = tipoOperacao.TipoRemessa == "DSR";
            dto.RetornoSimplesRemessa = tipoOperacao.TipoRemessa == "RSR";
            dto.SimplesRemessaRetorno = tipoOperacao.SimplesRemessaRetorno == "S";

            // Each CFOP link fills at most one scope, tested in the order inside state, outside
            // state, exterior, so a link flagged for several scopes counts only for the first.
            // When several links mark the same scope, the last one iterated wins. A scope with no
            // flagged link keeps the DTO's default.
            foreach (CFOPossivel cfopPossivel in tipoOperacao.TipoOperacaoDoCFOPossivel)
            {
                if (cfopPossivel.PadraoDentroEstado)
                {
                    dto.CFOpPadraoDentroEstado = cfopPossivel.CFOPRelacao.EKey;
                    dto.DescricaoCFOpPadraoDentroEstado = cfopPossivel.CFOPRelacao.Descricao;
                }
                else if (cfopPossivel.PadraoForaEstado)
                {
                    dto.CFOpPadraoForaEstado = cfopPossivel.CFOPRelacao.EKey;
                    dto.DescricaoCFOpPadraoForaEstado = cfopPossivel.CFOPRelacao.Descricao;
                }
                else if (cfopPossivel.PadraoExterior)
                {
                    dto.CFOpPadraoExterior = cfopPossivel.CFOPRelacao.EKey;
                    dto.DescricaoCFOpPadraoExterior = cfopPossivel.CFOPRelacao.Descricao;
                }
            }

            return UtilidadesGn.Serializar(dto);
        }

        /// <summary>
        /// The argument is a serialized BrabevexHashTable whose keys are the positions "0", "1", and
        /// so on. Returns the RNTRC of the first vehicle that exists and has a non-empty RNTRC, or
        /// an empty string when there is none.
        /// </summary>
        private String ObterInformacoesVeiculos(String idVeiculos)
        {
            // LoadString rebuilds the table from its serialized text. Entries are then read by the
            // keys "0" to Count-1. Example: {"0":"12","1":"7"} checks vehicle 12 first and only
            // moves on to vehicle 7 if 12 is absent or has an empty RNTRC.
            BrabevexHashTable listaDeIdVeiculos = new BrabevexHashTable();
            listaDeIdVeiculos.LoadString(idVeiculos);

            String RNTRC = string.Empty;

            for (int i = 0; i < listaDeIdVeiculos.Count; i++)
            {
                // Convert.ToInt32 throws FormatException for non-numeric text.
                int idVeiculo = Convert.ToInt32(listaDeIdVeiculos[i.ToString()]);
                // A fresh Veiculo is created for every id, so a value read from a previous vehicle
                // cannot carry over into this check.
                var veiculo = new Veiculo(brabevexPb);

                //Verifica se existe algum veiculo com RNTRC
                if (veiculo.Exists(idVeiculo) && veiculo.RNTRC != null && veiculo.RNTRC != String.Empty)
                {
                    RNTRC = veiculo.RNTRC;
                    break;
                }
            }

            return RNTRC;
        }

        /// <summary>
        /// Asks ControleContaResultado for the nature tied to this client and accounting account,
        /// and returns its EKey, or an empty string when there is none.
        /// </summary>
        internal String ObterNaturezaClienteParaApuracao(int idCliente, int idContaContabil)
        {
            Natureza naturezaCliente = new ControleContaResultado(brabevexPb)
                .ObterNaturezaClienteInterfaceApuracao(idCliente, idContaContabil);

            if (naturezaCliente == null)
                return String.Empty;
            else
                return naturezaCliente.EKey;
        }

        /// <summary>
        /// Returns the Texto of the observation loaded by id; the result of the load is not
        /// checked.
        /// </summary>
        private String ObterTextoObservacaoGeral(int idObservacaoGeral)
        {
            Observacao observacao = new Observacao(brabevexPb);
            observacao.Load(idObservacaoGeral);

            return observacao.Texto;
        }

        /// <summary>
        /// Returns true as soon as any received document linked to the given NFS has different
        /// values in its two selected date columns; it returns false when they all match or when
        /// there are no links.
        /// </summary>
        private Boolean VerificarDocumentoReceberModificado(int idNFS)
        {
            NotaFiscalSaida nfs = new NotaFiscalSaida(brabevexPb);
            // Only AutoId is set because the object serves purely as a filter key; the note itself
            // is never loaded.
            nfs.AutoId = idNFS;

            DocumentosRecebidos documentosRecebidos = new DocumentosRecebidos(brabevexPb);

            DocumentosReceberNFS documentosReceberNFS = new DocumentosReceberNFS(brabevexPb);
            // The two filters join the link rows to the note and to the received-document set. The
            // Select calls expose the received documents' two dates under the aliases that
            // LerDateTime reads back from each link, so all four calls must come before LoadSet.
            documentosReceberNFS.FilterByNFSOrigem(nfs);
            documentosReceberNFS.FilterByDocReceber(documentosRecebidos);
            documentosRecebidos.SelectBrabevexRgDt("Documento_Data1");
            documentosRecebidos.SelectBrabevexUpDt("Documento_Data2");
            documentosReceberNFS.LoadSet();

            foreach (DocumentoReceberNFS doc in documentosReceberNFS)
            {
                DateTime data1 = UtilidadesSv.LerDateTime(doc, "Documento_Data1");
                DateTime data2 = UtilidadesSv.LerDateTime(doc, "Documento_Data2");

                if (data1 != data2)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the AutoIds, as strings, of the series under the given configuration that have
        /// automatic numbering; the list is empty when none match.
        /// </summary>
        private List<String> IdentificarSeriesNumeracaoAutomatica(ConfiguracaoNotasFiscais config)
        {
            SeriesNotasFiscais series = new SeriesNotasFiscais(brabevexPb);
            series.FilterByConfiguracaoNotaFiscal(config);
            series.FilterByNumeradorAutomatico(true);
            series.LoadSet();
            List<String> retorno = new List<String>();

            foreach (var item in series)
            {
                SerieNotaFiscal serie = (SerieNotaFiscal)item;
                retorno.Add(serie.AutoId.ToString());
            }

            return retorno;
        }

        /// <summary>
        /// Maps a missing reference to an empty string, which is why DTO and table fields for
        /// absent entities hold "" rather than null.
        /// </summary>
        private String SafeEKey(BrabevexPersistentObject entidade)
        {
            return entidade == null ? String.Empty : entidade.EKey;
        }

        /// <summary>
        /// Same null handling as SafeEKey, but returns the entity's PsFormat text instead of its
        /// key.
        /// </summary>
        private String SafePsFormat(BrabevexPersistentObject entidade)
        {
            return entidade == null ? String.Empty : entidade.PsFormat();
        }

        /// <summary>
        /// Loads the emission-purpose record by numeric code and returns its Nome. Unlike the
        /// situation lookup below, there is no guard before the load, and the initial empty value
        /// is always overwritten.
        /// </summary>
        private String ObterDescricaoFinalidade(short codigo)
        {
            String retorno = string.Empty;

            FinalidadeEmissaoNotaFiscal finalidadeEmissaoNotaFiscall = new FinalidadeEmissaoNotaFiscal(brabevexPb);
            finalidadeEmissaoNotaFiscall.Load(codigo);
            retorno = finalidadeEmissaoNotaFiscall.Nome;

            return retorno;
        }

        /// <summary>
        /// A null or empty code returns an empty string without touching storage; otherwise the
        /// name of the loaded fiscal situation is returned.
        /// </summary>
        private String ObterDescricaoSituacaoDocumentoFiscal(String codigo)
        {
            String retorno = string.Empty;

            if (!String.IsNullOrEmpty(codigo))
            {
                SituacaoDocumentoFiscal documentoFiscal = new SituacaoDocumentoFiscal(brabevexPb);
                documentoFiscal.Load(codigo);
                retorno = documentoFiscal.Nome;
            }

            return retorno;
        }

        #endregion

        #region Métodos auxiliares para o cálculo de impostos da nota

        /// <summary>
        /// Compares country codes. Each side reloads its address and country from storage, so a
        /// call costs four loads.
        /// </summary>
        private Boolean MesmoPais(Pessoa p1, Pessoa p2)
        {
            return PaisCodigo(p1) == PaisCodigo(p2);
        }

        /// <summary>
        /// Both the person's EnderecoPessoa and the address's PaisEndereco must be non-null,
        /// because their AutoIds are read for the reload.
        /// </summary>
        private String PaisCodigo(Pessoa pessoa)
        {
            Endereco enderecoPessoa = Recarregar(pessoa.EnderecoPessoa);
            Pais paisPessoa = Recarregar(enderecoPessoa.PaisEndereco);
            return paisPessoa.Codigo;
        }

        private Boolean MesmoEstado(Pessoa p1, Pessoa p2)
        {
            return EstadoSigla(p1) == EstadoSigla(p2);
        }

        /// <summary>
        /// Same reload chain as PaisCodigo, ending at the state instead of the country and
        /// returning its Sigla.
        /// </summary>
        private String EstadoSigla(Pessoa pessoa)
        {
            Endereco enderecoPessoa = Recarregar(pessoa.EnderecoPessoa);
            Estado estadoPessoa = Recarregar(enderecoPessoa.EstadoEndereco);
            return estadoPessoa.Sigla;
        }


        /// <summary>
        /// Returns 0 when the two people are in different countries. It returns -1 when they share
        /// a country but ObterICMSEntreEstados finds no entry. Otherwise it returns that entry's
        /// ICMS, with the company's state passed first and the client's second. The -1 keeps a
        /// missing table entry distinguishable from the 0 given for a foreign client.
        /// </summary>
        private decimal ObterICMSEntreClienteEmpresa(Pessoa pessoaCliente, Pessoa pessoaEmpresa)
        {
            Endereco enderecoPessoaCliente = Recarregar(pessoaCliente.EnderecoPessoa);
            Estado estadoPessoaCliente = Recarregar(enderecoPessoaCliente.EstadoEndereco);
            Endereco enderecoPessoaEmpresa = Recarregar(pessoaEmpresa.EnderecoPessoa);
            Estado estadoPessoaEmpresa = Recarregar(enderecoPessoaEmpresa.EstadoEndereco);

            decimal valorICMS = 0;

            if (MesmoPais(pessoaCliente, pessoaEmpresa))
            {
                ControleICMSPorEstado controle = new ControleICMSPorEstado(brabevexPb);
                IcmsPorEstado icmsEntreEstados = controle.ObterICMSEntreEstados(estadoPessoaEmpresa, estadoPessoaCliente);
                valorICMS = icmsEntreEstados != null ? icmsEntreEstados.ICMS : -1;
            }

            return valorICMS;
        }

        /// <summary>
        /// Each Recarregar overload builds a new instance and loads it by the AutoId of the given
        /// object, so the values come from storage rather than from the object passed in. The
        /// argument must be non-null.
        /// </summary>
        private Pessoa Recarregar(Pessoa pessoa)
        {
            Pessoa p = new Pessoa(brabevexPb);
            p.Load(pessoa.AutoId);
            return p;
        }

        private Endereco Recarregar(Endereco endereco)
        {
            Endereco e = new Endereco(brabevexPb);
            e.Load(endereco.AutoId);
            return e;
        }

        private Pais Recarregar(Pais pais)
        {
            Pais p = new Pais(brabevexPb);
            p.Load(pais.AutoId);
            return p;
        }

        private Estado Recarregar(Estado estado)
        {
            Estado e = new Estado(brabevexPb);
            e.Load(estado.AutoId);
            return e;
        }

        #endregion

        #region Métodos auxiliares para nfs de entrada

        /// <summary>
        /// Header schema for the NFE table; it only defines the columns, and this partial class
        /// adds no rows to it.
        /// </summary>
        private DataTable DefinirEsquemaTabelaNFE()
        {
            DataTable tableNFE = new DataTable("NFE");
            tableNFE.Columns.Add("FORNECEDOR", typeof(String));
            tableNFE.Columns.Add("CLIENTE", typeof(String));
            tableNFE.Columns.Add("OBSERVACAO", typeof(String));
            tableNFE.Columns.Add("TRANSPORTADOREKEY", typeof(String));
            tableNFE.Columns.Add("TRANSPORTADORNOME", typeof(String));
            tableNFE.Columns.Add("VEICULOPLACA", typeof(String));
            tableNFE.Columns.Add("VEICULOPLACAUF", typeof(String));

            return tableNFE;
        }

        /// <summary>
        /// Item schema for the NFE, typed as decimal for quantities, values, tax bases, rates and
        /// amounts, with strings for keys and descriptions.
        /// </summary>
        private DataTable DefinirEsquemaTabelaItensNFE()
        {
            DataTable tableItensNFE = new DataTable("ItensNFE");
            tableItensNFE.Columns.Add("MaterialItem", typeof(String));
            tableItensNFE.Columns.Add("DescricaoMaterial", typeof(String));
            tableItensNFE.Columns.Add("UnidadeItem", typeof(String));
            tableItensNFE.Columns.Add("ClassificacaoFiscalItem", typeof(String));
            tableItensNFE.Columns.Add("Quantidade", typeof(decimal));
            tableItensNFE.Columns.Add("ValorUnitario", typeof(decimal));
            tableItensNFE.Columns.Add("ValorTotal", typeof(decimal));
            tableItensNFE.Columns.Add("BaseCalculoICMS", typeof(decimal));
            tableItensNFE.Columns.Add("AliquotaICMS", typeof(decimal));
            tableItensNFE.Columns.Add("ValorICMS", typeof(decimal));
            tableItensNFE.Columns.Add("AliquotaIPI", typeof(decimal));
            tableItensNFE.Columns.Add("ValorIPI", typeof(decimal));
            tableItensNFE.Columns.Add("AlmoxarifadoMovimentacao", typeof(String));

            return tableItensNFE;
        }

        #endregion

        #region Métodos auxiliares para criar arquivo XML para NFS Documental

        /// <summary>
        /// The column order here must match the positional values in PopularTabelaNFS.
        /// </summary>
        private DataTable DefinirEsquemaTabelaNFS()
        {
            DataTable tableNFS = new DataTable("NFS");
            tableNFS.Columns.Add("Cliente", typeof(String));
            tableNFS.Columns.Add("EnderecoEntrega", typeof(String));
            tableNFS.Columns.Add("ObservacaoNotasFilhas", typeof(String));
            tableNFS.Columns.Add("CFOP", typeof(String));
            tableNFS.Columns.Add("EmbarqueUF", typeof(String));
            tableNFS.Columns.Add("EmbarqueLocal", typeof(String));
            tableNFS.Columns.Add("LoteExportacao", typeof(String));

            return tableNFS;
        }

        /// <summary>
        /// Rows.Add with a value array assigns the values by column position, so reordering either
        /// this call or the schema puts data under the wrong column. The added row is returned to
        /// the caller.
        /// </summary>
        private DataRow PopularTabelaNFS(DataTable tabNFS, NotaFiscalSaida nfs)
        {
            DataRow linhaNFS;

            linhaNFS = tabNFS.Rows.Add(
                SafeEKey(nfs.ClienteNota),
                SafeEKey(nfs.EnderecoEntrega),
                nfs.ObservacaoNotasFilhas,
                SafeEKey(nfs.CfopNota),
                SafeEKey(nfs.EmbarqueUF),
                nfs.EmbarqueLocal,
                SafeEKey(nfs.LoteExportacaoNota)
            );

            return linhaNFS;
        }

        /// <summary>
        /// Seven string columns and four decimal ones, in the exact order used by
        /// PopularTabelaItemNFSProduto.
        /// </summary>
        private DataTable DefinirEsquemaTabelaItemNFSProduto()
        {
            DataTable tableProdutos = new DataTable("Produtos");
            tableProdutos.Columns.Add("MaterialItem", typeof(String));
            tableProdutos.Columns.Add("DescricaoMaterial", typeof(String));
            tableProdutos.Columns.Add("Quantidade", typeof(decimal));
            tableProdutos.Columns.Add("UnidadeItem", typeof(String));
            tableProdutos.Columns.Add("VarianteItem", typeof(String));
            tableProdutos.Columns.Add("EmbalagemItem", typeof(String));
            tableProdutos.Columns.Add("SituacaoTributariaItemA", typeof(String));
            tableProdutos.Columns.Add("SituacaoTributariaItemB", typeof(String));
            tableProdutos.Columns.Add("ClassificacaoFiscalItem", typeof(String));
            tableProdutos.Columns.Add("ValorUnitario", typeof(decimal));
            tableProdutos.Columns.Add("ValorTotal", typeof(decimal));

            return tableProdutos;
        }

        /// <summary>
        /// Adds one row per product item of the note with the quantity that the child notes do not
        /// already cover: the item's quantity minus the dictionary total for its material EKey, or
        /// minus 0 when the material is absent. Items that are fully covered are skipped. A null
        /// note or a note with no items leaves the table unchanged. Example: quantity 10, child
        /// total 4 and unit value 3.3333 give a quantity of 6 and a total of Round(19.9998, 2) =
        /// 20.00.
        /// </summary>
        private void PopularTabelaItemNFSProduto(DataTable tabProdutos, NotaFiscalSaida nfs, Dictionary<String, decimal> quantidadeTotalProdutosNotasFilhas)
        {
            if (nfs != null)
            {
                if (nfs.NotaFiscalDoItem.HasObjects)
                {
                    nfs.NotaFiscalDoItem.MoveFirst();
                    foreach (ItemNFSProduto itemNFS in nfs.NotaFiscalDoItem)
                    {
                        // MaterialItem is dereferenced directly here, while the row below goes
                        // through SafeEKey.
                        decimal qtdTotalPorNota = quantidadeTotalProdutosNotasFilhas.ContainsKey(itemNFS.MaterialItem.EKey) ? quantidadeTotalProdutosNotasFilhas[itemNFS.MaterialItem.EKey] : 0;

                        // The strict comparison means an item whose quantity equals the child
                        // total produces no row, and neither does one whose quantity is below it.
                        if (itemNFS.Quantidade > qtdTotalPorNota)
                        {
                            // decimal.Round with two digits rounds midpoints to even, so a total
                            // of 2.345 is stored as 2.34 and 2.355 as 2.36.
                            tabProdutos.Rows.Add(
                                SafeEKey(itemNFS.MaterialItem),
                                itemNFS.MaterialItem.Descricao,
                                itemNFS.Quantidade - qtdTotalPorNota,
                                SafeEKey(itemNFS.UnidadeItem),
                                SafeEKey(itemNFS.VarianteItem),
                                SafeEKey(itemNFS.EmbalagemItem),
                                SafeEKey(itemNFS.SituacaoTributariaItemA),
                                SafeEKey(itemNFS.SituacaoTributariaItemB),
                                SafeEKey(itemNFS.ClassificacaoFiscalItem),
                                itemNFS.ValorUnitario,
                                (decimal.Round((itemNFS.Quantidade - qtdTotalPorNota) * (itemNFS.ValorUnitario),2))
                            );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Service schema; its column order must match the positional values in
        /// PopularTabelaItemNFSServico.
        /// </summary>
        private DataTable DefinirEsquemaTabelaItemNFSServico()
        {
            DataTable tableServicos = new DataTable("Servicos");
            tableServicos.Columns.Add("ServicoItem", typeof(String));
            tableServicos.Columns.Add("Quantidade", typeof(decimal));
            tableServicos.Columns.Add("UnidadeItem", typeof(String));
            tableServicos.Columns.Add("ValorUnitario", typeof(decimal));
            tableServicos.Columns.Add("ValorTotal", typeof(decimal));

            return tableServicos;
        }

        /// <summary>
        /// Same remaining-quantity rule as for products, keyed by the service's EKey.
        /// Convert.ToDecimal on a value that is already a decimal leaves it unchanged.
        /// </summary>
        private void PopularTabelaItemNFSServico(DataTable tabServicos, NotaFiscalSaida nfs, Dictionary<String, decimal> quantidadeTotalServicosNotasFilhas)
        {
            if (nfs != null)
            {
                if (nfs.NotaFiscalDoItemServico.HasObjects)
                {
                    nfs.NotaFiscalDoItemServico.MoveFirst();
                    foreach (ItemNFSServico itemNFS in nfs.NotaFiscalDoItemServico)
                    {
                        decimal qtdTotalPorNota = quantidadeTotalServicosNotasFilhas.ContainsKey(itemNFS.ServicoItem.EKey) ? Convert.ToDecimal(quantidadeTotalServicosNotasFilhas[itemNFS.ServicoItem.EKey]) : 0;

                        // Only the uncovered quantity is written, and the total is that quantity
                        // times the unit value, rounded to two places with midpoints going to
                        // even.
                        if (itemNFS.Quantidade > qtdTotalPorNota)
                        {
                            tabServicos.Rows.Add(
                                SafeEKey(itemNFS.ServicoItem),
                                itemNFS.Quantidade - qtdTotalPorNota,
                                SafeEKey(itemNFS.UnidadeItem),
                                itemNFS.ValorUnitario,
                                (decimal.Round((itemNFS.Quantidade - qtdTotalPorNota) * (itemNFS.ValorUnitario),2))
                            );
                        }
                    }
                }
            }
        }

        #endregion
    }
}
