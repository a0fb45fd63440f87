/*
 * Builds block G of the fiscal file, which controls ICMS credit on fixed assets. Below builder
 * version 4 it reports zero lines. GerarRegistros fills the G110 under G001 with the month's
 * output totals. It then adds G125 asset movements from two queries: CIAP credits in the period,
 * and "BT" write-offs in the period. Each movement can carry G130 document and G140 item children.
 * Along the way it adds to block 0 any participant, product, asset, cost centre or account that
 * block 0 does not yet hold. GerarArquivo then renders G001 followed by G990.
 */
using System;
using System.Text;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Controladoria.Patrimonio.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    public class BlocoG : ModeloBloco
    {
        #region Atributos
        /// <summary>
        /// Root and closing records, created once in the constructor with this block as parent.
        /// Every G110, G125, G130 and G140 built here hangs beneath G001.
        /// </summary>
        private RegistroG001 _g001;
        private RegistroG990 _g990;
        #endregion
        #region Propriedades
        public override int QuantidadeLinhasBloco
        {
            get
            {
                // Below version 4 the block adds no lines to the file's counts.
                if (!PrecisaGerarBlocoG())
                    return 0;
                // Otherwise the count is the lines reported by G001 plus those reported by G990.
                return G001.QuantidadeLinhas + G990.QuantidadeLinhas;
            }
        }
        public RegistroG001 G001
        {
            get { return _g001; }
        }
        public RegistroG990 G990
        {
            get { return _g990; }
        }
        #endregion
        #region Construtores
        public BlocoG(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder)
            : base(brabevexPb, builder)
        {
            _g001 = new RegistroG001(this);
            _g990 = new RegistroG990(this);
        }
        #endregion
        #region Métodos
        /// <summary>
        /// "IM" keeps the purchase date itself. Any other type gets the period start, so an asset
        /// bought before the period is dated at the opening of this one.
        /// </summary>
        private DateTime DeterminarDataMovimentacao(string tipoMovimentacao, DateTime dataCompra)
        {
            switch (tipoMovimentacao)
            {
                case "IM":
                    return dataCompra;
                default:
                    return Builder.Periodo.DataInicio;
            }
        }

        private string DeterminarTipoMovimentacao(DateTime dataCompra)
        {
            // Example with a period starting on 1 March: a purchase on 10 March gives "IM", and
            // one on 5 February gives "SI". A purchase exactly on the period start counts as "IM".
            return dataCompra >= Builder.Periodo.DataInicio ? "IM" : "SI";
        }

        public override string GerarArquivo()
        {
            StringBuilder sb = new StringBuilder();

            // G001 must be appended before G990, since that is the order the records are written
            // to the file.
            sb.Append(G001);
            sb.Append(G990);

            return sb.ToString();
        }

        public override void GerarRegistros()
        {
            // Totals go first, then the movements. Both attach to the single G110 held by G001.
            GerarRegistrosG110();
            GerarRegistrosG125();
        }

        private void GerarRegistrosG110()
        {
            // Only summaries for the period's company and for the month of the period start are
            // read.
            ResumosCIAP resumos = new ResumosCIAP(brabevexPb);
            resumos.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
            resumos.FilterByMesAnoResumoCIAP(Builder.Periodo.DataInicio);
            resumos.LoadSet();

            // Zeroing before summing keeps a repeated call from adding on top of earlier totals.
            // Example: summaries with taxed outputs of 100 and 50 leave 150. If there are no
            // summaries, both totals stay 0.
            G001.G110.ValorSaidasTributadas = 0;
            G001.G110.ValorTotalSaidas = 0;

            foreach (ResumoCIAP resumo in resumos)
            {
                G001.G110.ValorSaidasTributadas += resumo.TotalTributadas;
                G001.G110.ValorTotalSaidas += resumo.TotalSaidas;
            }
        }

        private void GerarRegistrosG125()
        {
            GerarRegistrosG125CreditosCIAP();
            GerarRegistrosG125Baixas();
        }

        private void GerarRegistrosG125CreditosCIAP()
        {
            // Builds one query rooted at the credits. The chain runs from person to creditor to
            // asset supplier. Assets are further inner-joined to NFe items through
            // PrepararJoinsG130, so an asset without a matching item yields no credit here.
            Pessoas pessoas = new Pessoas(brabevexPb);

            Credores credores = new Credores(brabevexPb);
            credores.FilterByPessoaCredor(pessoas);

            BensPatrimoniais bens = new BensPatrimoniais(brabevexPb);
            bens.FilterByFornecedorBem(credores);
            bens.FilterByItemNFE(BRABEVEX_JOIN_TYPE.INNER_JOIN, PrepararJoinsG130());

            CreditosCiap creditos = new CreditosCiap(brabevexPb);
            creditos.FilterByBemPatrimonialCiap(bens);
            creditos.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
            // The credit month must fall within the period start and end, inclusive. Only credits
            // with a positive ICMS balance are kept.
            creditos.FilterByMesAnoCredito(">=", Builder.Periodo.DataInicio);
            creditos.FilterByMesAnoCredito("<=", Builder.Periodo.DataFim);
            creditos.FilterBySaldoIcms(">", 0m);

            // The Select calls add columns to each loaded credit. "BemId" and "G130b_PessoaId" are
            // aliases read back through GetSProperty by RegistrarBemPatrimonial and the G130/G140
            // builders without NFe.
            bens.SelectAutoId("BemId");
            bens.SelectAdicional();
            bens.SelectCodigoBem();
            bens.SelectDataCompra();
            bens.SelectDocumento();

            creditos.SelectBemPatrimonialCiap();
            creditos.SelectParcelaAtual();
            creditos.SelectSaldoIcms();

            pessoas.SelectAutoId("G130b_PessoaId");

            // Only the credit set is loaded. The other collections serve as joined filters and
            // column sources for that one query.
            creditos.LoadSet();

            foreach (CreditoCiap credito in creditos)
            {
                // The cast assumes every returned asset has a purchase date.
                DateTime dataCompra = (DateTime) credito.GetSProperty(BemPatrimonial.DataCompra_Name);

                RegistroG125 g125 = new RegistroG125(G001.G110);
                g125.CodigoBem = Builder.Wrapper.WrapCodigoBem(
                    credito.GetSProperty(BemPatrimonial.CodigoBem_Name),
                    credito.GetSProperty(BemPatrimonial.Adicional_Name));
                g125.Parcela = credito.ParcelaAtual;
                g125.Tipo = DeterminarTipoMovimentacao(dataCompra);
                g125.Data = DeterminarDataMovimentacao(g125.Tipo, dataCompra);
                g125.ValorICMS = credito.SaldoIcms;
                // The G125 is added before its G130 is built, and the G130 takes it as parent.
                G001.G110.AdicionarRegistroG125(g125);

                // A credit goes to the overload taking a generic persistent object. That overload
                // picks the with-NFe or without-NFe path.
                GerarRegistroG130(g125, credito);

                // At instalment 48 a second "BA" movement is written. It has the same asset code
                // and ICMS balance, is dated at the purchase date, and gets no G130.
                if (credito.ParcelaAtual == 48)
                {
                    RegistroG125 g125Baixa = new RegistroG125(G001.G110);
                    g125Baixa.CodigoBem = g125.CodigoBem;
                    g125Baixa.Data = dataCompra;
                    g125Baixa.Tipo = "BA";
                    g125Baixa.ValorICMS = credito.SaldoIcms;
                    G001.G110.AdicionarRegistroG125(g125Baixa);
                }

                // Adds the asset to block 0 once per wrapped code, using the "BemId" alias to load
                // it.
                RegistrarBemPatrimonial(g125.CodigoBem, credito.GetSProperty("BemId"));
            }
        }

        /// <summary>
        /// Builds one query rooted at the write-offs of the period's company assets. These assets
        /// have a supplier, a matching NFe item and ICMS value above zero. Only write-offs of type
        /// "BT" dated within the period are included.
        /// </summary>
        private void GerarRegistrosG125Baixas()
        {
            Pessoas pessoas = new Pessoas(brabevexPb);

            Credores credores = new Credores(brabevexPb);
            credores.FilterByPessoaCredor(pessoas);

            BensPatrimoniais bens = new BensPatrimoniais(brabevexPb);
            bens.FilterByEmpresaBem(Builder.Periodo.FiltroEmpresa);
            bens.FilterByFornecedorBem(credores);
            bens.FilterByItemNFE(BRABEVEX_JOIN_TYPE.INNER_JOIN, PrepararJoinsG130());
            bens.FilterByValorICMS(">", 0);

            CreditosCiap creditos = new CreditosCiap(brabevexPb);
            // Credits are matched on the first day of the period start's month. Example: a period
            // starting on 15 March gives 1 March.
            creditos.FilterByMesAnoCredito(new DateTime(Builder.Periodo.DataInicio.Year, Builder.Periodo.DataInicio.Month, 1));

            BaixasBemPatrimonial baixas = new BaixasBemPatrimonial(brabevexPb);
            baixas.FilterByBemBaixa(bens);
            // The left join links a write-off to that month's credit for the same asset. A
            // write-off with no such credit is still returned.
            baixas.BrabevexFilterBy(0, "", 0, BaixaBemPatrimonial.BemBaixa_Name, "=", BRABEVEX_JOIN_TYPE.LEFT_JOIN,
                creditos, CreditoCiap.BemPatrimonialCiap_Name, 0);
            baixas.FilterByDataParaBaixa(">=", Builder.Periodo.DataInicio);
            baixas.FilterByDataParaBaixa("<=", Builder.Periodo.DataFim);
            baixas.FilterByTipoDaBaixa("BT");

            bens.SelectAutoId("BemId");
            bens.SelectAdicional();
            bens.SelectCodigoBem();
            bens.SelectDataCompra();
            bens.SelectDocumento();
            bens.SelectValorICMS();

            baixas.SelectAll();

            pessoas.SelectAutoId("G130b_PessoaId");

            // As with the credits, only the write-off set is loaded. Asset and person columns
            // arrive on each write-off under the selected names.
            baixas.LoadSet();

            foreach (BaixaBemPatrimonial baixa in baixas)
            {
                if (baixa.TipoDaBaixa == "BT")
                {
                    // For a "BT" write-off an entry movement comes first. It has instalment 0,
                    // type and date from the purchase date, and ICMS from the asset's value.
                    DateTime dataCompra = (DateTime)baixa.GetSProperty(BemPatrimonial.DataCompra_Name);

                    RegistroG125 g125Entrada = new RegistroG125(G001.G110);
                    g125Entrada.CodigoBem = Builder.Wrapper.WrapCodigoBem(
                        baixa.GetSProperty(BemPatrimonial.CodigoBem_Name),
                        baixa.GetSProperty(BemPatrimonial.Adicional_Name));
                    g125Entrada.Parcela = 0;
                    g125Entrada.Tipo = DeterminarTipoMovimentacao(dataCompra);
                    g125Entrada.Data = DeterminarDataMovimentacao(g125Entrada.Tipo, dataCompra);
                    g125Entrada.ValorICMS = (decimal)baixa.GetSProperty(BemPatrimonial.ValorICMS_Name);
                    G001.G110.AdicionarRegistroG125(g125Entrada);

                    // The cast forces the generic overload. The entry's document therefore comes
                    // from the purchase side (NFe columns or the supplier alias), not from the
                    // write-off's own documents.
                    GerarRegistroG130(g125Entrada, (BrabevexPersistentObject)baixa);
                }

                // The write-off's own movement, dated at the write-off date and typed by its
                // movement type. It carries the asset's full ICMS value.
                RegistroG125 g125 = new RegistroG125(G001.G110);
                g125.CodigoBem = Builder.Wrapper.WrapCodigoBem(
                    baixa.GetSProperty(BemPatrimonial.CodigoBem_Name),
                    baixa.GetSProperty(BemPatrimonial.Adicional_Name));
                g125.Data = baixa.DataParaBaixa;
                g125.Tipo = baixa.TipoMovimentacao;
                g125.ValorICMS = (decimal)baixa.GetSProperty(BemPatrimonial.ValorICMS_Name);

                G001.G110.AdicionarRegistroG125(g125);

                // Only an "AT" movement gets a G130, built from the write-off's sale note or its
                // own document and buyer.
                if (baixa.TipoMovimentacao == "AT")
                    GerarRegistroG130(g125, baixa);

                RegistrarBemPatrimonial(g125.CodigoBem, baixa.GetSProperty("BemId"));
            }
        }

        private void GerarRegistroG130(RegistroG125 g125, BrabevexPersistentObject fonteDados)
        {
            // A non-null note number from the joined NFe columns selects the with-NFe path. A null
            // number falls back to the purchase data.
            object numero = fonteDados.GetSProperty("G130_NFNumero");
            if (numero != null)
                GerarRegistroG130ComNFE(g125, fonteDados);
            else
                GerarRegistroG130SemNFE(g125, fonteDados);
        }

        private void GerarRegistroG130(RegistroG125 g125, BaixaBemPatrimonial baixa)
        {
            RegistroG130 g130 = new RegistroG130(g125);
            // Documents for a write-off are always issued by the company itself, unlike the "1"
            // used for purchases without NFe.
            g130.IndicadorEmitente = "0"; // Próprio

            // With a sale note item, every document field comes from that note. The participant is
            // the note's client person, identified by its id.
            if (baixa.ItemNotaFiscalSaida != null)
            {
                g130.ChaveNFe = baixa.ItemNotaFiscalSaida.NFSItem.ChaveAcessoNFe;
                g130.DataEmissao = baixa.ItemNotaFiscalSaida.NFSItem.DataEmissao;
                g130.Modelo = baixa.ItemNotaFiscalSaida.NFSItem.ModeloDocumento.Codigo;
                g130.Numero = baixa.ItemNotaFiscalSaida.NFSItem.Numero.ToString();
                g130.Participante = baixa.ItemNotaFiscalSaida.NFSItem.ClienteNota.PessoaCliente.AutoId.ToString();
                if (baixa.ItemNotaFiscalSaida.NFSItem.Serie != null)
                {
                    g130.Serie = baixa.ItemNotaFiscalSaida.NFSItem.Serie.Serie;
                }

                // The client is registered as a 0150 participant only if block 0 does not already
                // hold that id.
                if (!Builder.Bloco0.TemParticipante(new Registro0150(g130.Participante)))
                {
                    Builder.Bloco0.RegistrarParticipante(
                        Builder.Wrapper.WrapParticipante(baixa.ItemNotaFiscalSaida.NFSItem.ClienteNota.PessoaCliente));
                }
            }
            else
            {
                // Without a sale note, the write-off supplies the date and document number, with
                // model "01". The buyer becomes the participant.
                g130.DataEmissao = baixa.DataParaBaixa;
                g130.Modelo = "01";
                g130.Numero = baixa.DocumentoBaixa;
                g130.Participante = baixa.Comprador.AutoId.ToString();

                if (!Builder.Bloco0.TemParticipante(new Registro0150(g130.Participante)))
                {
                    Builder.Bloco0.RegistrarParticipante(Builder.Wrapper.WrapParticipante(baixa.Comprador));
                }
            }

            g125.AdicionarRegistroG130(g130);

            // The G140 is added after the G130 is attached to the movement.
            GerarRegistroG140(g130, baixa);
        }

        private void GerarRegistroG130ComNFE(RegistroG125 g125, BrabevexPersistentObject fonteDados)
        {
            RegistroG130 g130 = new RegistroG130(g125);
            // Every field is read from the aliases prepared in PrepararJoinsG130. A null series
            // becomes an empty string, but the other casts assume values are present.
            g130.ChaveNFe = (string)fonteDados.GetSProperty("G130_NFChaveAcesso");
            g130.DataEmissao = (DateTime)fonteDados.GetSProperty("G130_NFDataEmissao");
            g130.IndicadorEmitente = Builder.Wrapper.WrapTipoNotaFiscal(fonteDados.GetSProperty("G130_NFTipo").ToString());
            g130.Modelo = (string)fonteDados.GetSProperty("G130_Modelo");
            g130.Numero = fonteDados.GetSProperty("G130_NFNumero").ToString();
            g130.Participante = fonteDados.GetSProperty("G130_PessoaId").ToString();
            g130.Serie = fonteDados.GetSProperty("G130_NFSerie") == null
                ? string.Empty : fonteDados.GetSProperty("G130_NFSerie").ToString();
            g125.AdicionarRegistroG130(g130);

            // The item row is added before the participant check, so the order of G130 children
            // does not depend on block 0.
            GerarRegistroG140ComNFE(g130, fonteDados);

            // The supplier person is loaded by id and registered in block 0 only when it is not
            // already there.
            if (!Builder.Bloco0.TemParticipante(new Registro0150(g130.Participante)))
            {
                Pessoa pessoa = new Pessoa(brabevexPb);
                pessoa.Load(fonteDados.GetSProperty("G130_PessoaId"));
                Builder.Bloco0.RegistrarParticipante(Builder.Wrapper.WrapParticipante(pessoa));
            }
        }

        private void GerarRegistroG130SemNFE(RegistroG125 g125, BrabevexPersistentObject fonteDados)
        {
            object documento = fonteDados.GetSProperty(BemPatrimonial.Documento_Name);
            // The document number is used when it is positive, otherwise the asset code. Example:
            // document 1520 gives "1520". A null or 0 document gives the wrapped asset code of the
            // parent G125.
            int doc = documento == null ? 0 : (int)documento;

            RegistroG130 g130 = new RegistroG130(g125);
            g130.DataEmissao = (DateTime)fonteDados.GetSProperty(BemPatrimonial.DataCompra_Name);
            // "1" marks a third-party document. The date is the asset's purchase date and the
            // model is "01".
            g130.IndicadorEmitente = "1";
            g130.Modelo = "01";
            g130.Numero = doc > 0 ? doc.ToString() : g125.CodigoBem;
            // The participant comes from the "G130b_PessoaId" alias, the supplier person selected
            // by the calling query.
            g130.Participante = fonteDados.GetSProperty("G130b_PessoaId").ToString();
            g125.AdicionarRegistroG130(g130);

            GerarRegistroG140SemNFE(g130, fonteDados);

            if (!Builder.Bloco0.TemParticipante(new Registro0150(g130.Participante)))
            {
                Pessoa pessoa = new Pessoa(brabevexPb);
                pessoa.Load(fonteDados.GetSProperty("G130b_PessoaId"));
                Builder.Bloco0.RegistrarParticipante(Builder.Wrapper.WrapParticipante(pessoa));
            }
        }

        private void GerarRegistroG140(RegistroG130 g130, BaixaBemPatrimonial baixa)
        {
            // The item is the sale note's material when there is one, otherwise the asset code
            // itself. Either way it is the single item, with sequence 1.
            RegistroG140 g140 = new RegistroG140(g130);

            if (baixa.ItemNotaFiscalSaida != null)
            {
                g140.CodigoBem = baixa.ItemNotaFiscalSaida.MaterialItem.Codigo;
                g140.Sequencial = 1;
            }
            else
            {
                g140.CodigoBem = g130.PaiG125.CodigoBem;
                g140.Sequencial = 1;
            }
            g130.AdicionarRegistroG140(g140);
        }

        private void GerarRegistroG140ComNFE(RegistroG130 g130, BrabevexPersistentObject fonteDados)
        {
            RegistroG140 g140 = new RegistroG140(g130);
            // The material code and item sequence come from the NFe item aliases.
            g140.CodigoBem = (string)fonteDados.GetSProperty("G130_MaterialCodigo");
            g140.Sequencial = (int)fonteDados.GetSProperty("G130_Sequencial");
            g130.AdicionarRegistroG140(g140);

            // A material missing from block 0 is loaded by its code and added as a 0200 product.
            if (!Builder.Bloco0.TemProdutoServico(new Registro0200(g140.CodigoBem)))
            {
                Material material = new Material(brabevexPb);
                material.Codigo = g140.CodigoBem;
                material.Load();
                Builder.Bloco0.RegistrarProdutoServico(Builder.Wrapper.WrapMaterial(material));
            }
        }

        private void GerarRegistroG140SemNFE(RegistroG130 g130, BrabevexPersistentObject fonteDados)
        {
            RegistroG140 g140 = new RegistroG140(g130);
            // With no note item, the asset itself is the product, under the G125's wrapped code
            // and sequence 1.
            g140.CodigoBem = g130.PaiG125.CodigoBem;
            g140.Sequencial = 1;
            g130.AdicionarRegistroG140(g140);

            if (!Builder.Bloco0.TemProdutoServico(new Registro0200(g140.CodigoBem)))
            {
                // The asset is loaded through the "BemId" alias and registered as a 0200 product.
                BemPatrimonial bem = new BemPatrimonial(brabevexPb);
                bem.Load(fonteDados.GetSProperty("BemId"));
                Builder.Bloco0.RegistrarProdutoServico(Builder.Wrapper.WrapMaterial(bem));
            }
        }

        public bool PrecisaGerarBlocoG()
        {
            // Version 4 or above enables the block; lower versions give zero lines.
            return Builder.Versao >= 4;
        }
        /// <summary>
        /// Método que prepara os joins para o G130.
        /// </summary>
        /// <returns>Retorna um objeto de itens da NFE de produtos preparado.</returns>
        private ItensNFEProduto PrepararJoinsG130()
        {
            // Every join here is inner. It covers item to material, item to entry note, note to
            // model, and note to supplier to person. Rows without each of these are dropped from
            // the callers' queries.
            Pessoas pessoas = new Pessoas(brabevexPb);

            Credores credores = new Credores(brabevexPb);
            credores.FilterByPessoaCredor(BRABEVEX_JOIN_TYPE.INNER_JOIN, pessoas);

            ModelosDocumentoFiscal modelos = new ModelosDocumentoFiscal(brabevexPb);

            NotasFiscaisEntrada notas = new NotasFiscaisEntrada(brabevexPb);
            notas.FilterByFornecedor(BRABEVEX_JOIN_TYPE.INNER_JOIN, credores);
            notas.FilterByModeloDocumento(BRABEVEX_JOIN_TYPE.INNER_JOIN, modelos);

            Materiais materiais = new Materiais(brabevexPb);

            ItensNFEProduto itensNFEProduto = new ItensNFEProduto(brabevexPb);
            itensNFEProduto.FilterByMaterialItem(BRABEVEX_JOIN_TYPE.INNER_JOIN, materiais);
            itensNFEProduto.FilterByNFEItem(BRABEVEX_JOIN_TYPE.INNER_JOIN, notas);

            // These aliases become columns of each credit or write-off row. GerarRegistroG130,
            // GerarRegistroG130ComNFE and GerarRegistroG140ComNFE read them back by these exact
            // names.
            itensNFEProduto.SelectSequencial("G130_Sequencial");

            materiais.SelectCodigo("G130_MaterialCodigo");

            modelos.SelectCodigo("G130_Modelo");

            notas.SelectChaveAcessoNFe("G130_NFChaveAcesso");
            notas.SelectDataEmissao("G130_NFDataEmissao");
            notas.SelectNumero("G130_NFNumero");
            notas.SelectSerie("G130_NFSerie");
            notas.SelectTipoNFE("G130_NFTipo");

            pessoas.SelectAutoId("G130_PessoaId");

            return itensNFEProduto;
        }

        private void RegistrarBemPatrimonial(string codigo0300, object idBem)
        {
            // Each asset is built into block 0 once. The lookup uses the wrapped code the G125
            // carries.
            if (!Builder.Bloco0.TemBemPatrimonial(new Registro0300(codigo0300)))
            {
                BemPatrimonial bem = new BemPatrimonial(brabevexPb);
                bem.Load(idBem);

                // The asset's transfers are sorted by date and then by id, and a single row is
                // loaded. The transfer at the head of that order supplies the account, cost
                // centre, useful life and sector.
                TransferenciasBem transferenciasBem = new TransferenciasBem(brabevexPb);
                transferenciasBem.FilterByBemTransferencia(bem);
                transferenciasBem.SortByData(true, 1);
                transferenciasBem.SortByAutoID(true, 2);
                transferenciasBem.LoadSet(false, 1);

                Transferencia primeiraTransferencia = new Transferencia(brabevexPb);
                primeiraTransferencia.Load(transferenciasBem.CurrentObject.AutoID);

                ContaContabilContaPatrimonio contaPatrimonio = new ContaContabilContaPatrimonio(brabevexPb);
                contaPatrimonio.FiltroEmpresaNormal = bem.EmpresaBem.Codigo;
                contaPatrimonio.ContaPatrimonio = primeiraTransferencia.ContaPatrimonialDest;
                // If no account is linked to the destination patrimonial account for the asset's
                // company, the 0300 gets an empty account and no account is registered.
                if (!contaPatrimonio.Exists())
                    contaPatrimonio = null;

                //Adiciono no 0300 do arquivo eFiscal o bem
                Registro0300 registro0300 = new Registro0300(Builder.Bloco0.R0001);
                registro0300.Codigo = Builder.Wrapper.WrapCodigoBem(bem.CodigoBem, bem.Adicional);
                registro0300.ContaContabil = contaPatrimonio != null ? contaPatrimonio.ContaContabilImobilizado.Estrutura : string.Empty;
                registro0300.Descricao = bem.Descricao;
                registro0300.RegistroFilho0305.CentroCusto =
                    primeiraTransferencia.CentroResultadoTransferencia.CodigoReduzido;
                registro0300.RegistroFilho0305.VidaUtil =
                    primeiraTransferencia.ContaPatrimonialDest.QuantidadeMeses_Pis_Cofins;
                // A non-blank observation describes the asset's function. Otherwise the transfer's
                // sector description is used.
                if (bem.Observacao != null && bem.Observacao.Trim() != string.Empty)
                    registro0300.RegistroFilho0305.Funcao = bem.Observacao;
                else
                    registro0300.RegistroFilho0305.Funcao = primeiraTransferencia.SetorTransferencia.Descricao;

                // The asset and its cost centre are registered together. The accounting account is
                // registered only when one was found above.
                Builder.Bloco0.RegistrarBemPatrimonial(registro0300);
                Builder.Bloco0.RegistrarCentroResultado(Builder.Wrapper.WrapCentroResultado(
                    primeiraTransferencia.CentroResultadoTransferencia));
                if (contaPatrimonio != null)
                {
                    object idConta = contaPatrimonio.GetSProperty(ContaContabilContaPatrimonio.ContaContabilImobilizado_Name);
                    Conta contaImobilizado = new Conta(brabevexPb);
                    contaImobilizado.Load(idConta);
                    Builder.Bloco0.RegistrarContaContabil(Builder.Wrapper.WrapContaContabil(contaImobilizado));
                }
            }
        }
        #endregion
    }
}
