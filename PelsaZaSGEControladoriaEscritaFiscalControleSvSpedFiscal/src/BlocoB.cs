/*
 * Builds the B and K blocks of the fiscal file on top of ModeloBloco. Each block owns an opening
 * record (B001, K001) and a closing record (B990, K990), and GerarArquivo writes them in that
 * order. A block reports its line count as the sum of those two records only when the builder's
 * Versao reaches the block's threshold, otherwise as zero. For K, GerarRegistros walks the
 * builder's reference periods, adds one K100 per period under K001 and fills it with K200 stock
 * lines; the K230/K250 production routines and the K270/K275 correction routines follow the same
 * pattern. A child record is looked up before it is added, so a repeated key adds its quantity to
 * the one record already there, and only a new record registers its products (and an owner
 * participant) in Bloco0.
 */
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Has no records between its opening and closing ones: GerarRegistros adds nothing, so the
    /// text is just B001 followed by B990.
    /// </summary>
    public class BlocoB : ModeloBloco
    {
        private RegistroB001 _b001 = null;
        private RegistroB990 _b990 = null;

        public override int QuantidadeLinhasBloco
        {
            // Gives zero unless Versao is 13 or more. B990 prints this value, so the count also
            // includes B990's own line.
            get { return PrecisaGerarBlocoB() ? (B001.QuantidadeLinhas + B990.QuantidadeLinhas) : 0; }
        }

        public RegistroB001 B001 { get { return _b001; } }
        public RegistroB990 B990 { get { return _b990; } }

        public BlocoB(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder)
            : base(brabevexPb, builder)
        {
            // Both records are built here and keep a back-reference to this block, which B990 uses
            // to read QuantidadeLinhasBloco at the moment it is written.
            _b001 = new RegistroB001(this);
            _b990 = new RegistroB990(this);
        }

        public override string GerarArquivo()
        {
            // Both records are written whatever the version; only the line count depends on
            // PrecisaGerarBlocoB.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(B001.ToString());
            sb.Append(B990.ToString());
            return sb.ToString();
        }

        public override void GerarRegistros()
        {
        }

        public bool PrecisaGerarBlocoB()
        {
            // With version 12 QuantidadeLinhasBloco counts nothing; with version 13 it counts B001
            // plus B990.
            return Builder.Versao >= 13;
        }
    }
}

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Block whose K001 collects one K100 per reference period and whose K990 closes it; the child
    /// records are built from stock and production data reached through the persistence broker held
    /// by the base class.
    /// </summary>
    public class BlocoK : ModeloBloco
    {
        private ControleListaTecnica _ctrlListaTecnica = null;
        private RegistroK001 _k001 = null;
        private RegistroK990 _k990 = null;

        public override int QuantidadeLinhasBloco
        {
            // Zero unless Versao is 10 or more; otherwise the K001 line count plus the K990 line
            // count.
            get { return PrecisaGerarBlocoK() ? (K001.QuantidadeLinhas + K990.QuantidadeLinhas) : 0; }
        }

        public RegistroK001 K001 { get { return _k001; } }
        public RegistroK990 K990 { get { return _k990; } }

        /// <summary>
        /// Created on first access and reused afterwards, so no ControleListaTecnica is built
        /// unless something reads this property.
        /// </summary>
        private ControleListaTecnica CtrlListaTecnica
        {
            get
            {
                if (_ctrlListaTecnica == null)
                    _ctrlListaTecnica = new ControleListaTecnica(base.brabevexPb);
                return _ctrlListaTecnica;
            }
        }

        public BlocoK(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder)
            : base(brabevexPb, builder)
        {
            _k001 = new RegistroK001(this);
            _k990 = new RegistroK990(this);
        }

        public override string GerarArquivo()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(K001.ToString());
            sb.Append(K990.ToString());
            return sb.ToString();
        }

        public override void GerarRegistros()
        {
            // Returns without adding anything when the builder's GerarBlocoK flag is off, so K001
            // is left with no K100 children.
            if (!Builder.GerarBlocoK)
                return;

            // At least one of the two id lists must be non-empty. With both empty, generation
            // stops with InvalidOperationException before any K100 is added.
            if ((Builder.ListaIdProdutosBlocoK.Count == 0) && (Builder.ListaIdAlmoxarifadosBlocoK.Count == 0))
                throw new System.InvalidOperationException("Para gerar o bloco K é necessário indicar os almoxarifados ou os produtos.");

            // Each reference period gets its own K100, and its K200 lines are attached to that
            // K100, so balances stay separate per period.
            foreach (PeriodoFiscal periodo in Builder.ObterPeriodosReferencia())
            {
                RegistroK100 k100 = GerarRegistroK100(periodo);
                GerarRegistrosK200(k100);
            }
        }

        /// <summary>
        /// Dates come straight from the period, and the record joins K001 before it is returned, so
        /// the K200 lookups that follow search only this period's K100.
        /// </summary>
        private RegistroK100 GerarRegistroK100(PeriodoFiscal periodo)
        {
            RegistroK100 k100 = new RegistroK100(K001);
            k100.DataInicial = periodo.DataInicio;
            k100.DataFinal = periodo.DataFim;
            K001.AdicionarRegistroK100(k100);
            return k100;
        }

        private void GerarRegistrosK200(RegistroK100 k100)
        {
            ControleEstoque ctrlEstoque = new ControleEstoque(brabevexPb);
            // Stock is requested for the company filter at the K100's final date, narrowed by the
            // warehouse and product id lists; each returned row is merged by GerarRegistroK200.
            System.Collections.Generic.List<Estoque> listaEstoque = ctrlEstoque.ObterEstoque(Builder.Periodo.FiltroEmpresa, k100.DataFinal, Builder.ListaIdAlmoxarifadosBlocoK, Builder.ListaIdProdutosBlocoK);
            foreach (Estoque estoque in listaEstoque)
                GerarRegistroK200(k100, estoque);
        }
        /// <summary>
        /// Merges one stock row into the K100. Material code, date, stock type and, when the
        /// warehouse has an owner, the owner's AutoId as participant are set before the lookup, so
        /// TemRegistroK200 sees them; a match swaps in the existing record instead of adding a new
        /// one.
        /// </summary>
        private void GerarRegistroK200(RegistroK100 k100, Estoque e)
        {
            RegistroK200 k200 = new RegistroK200(k100);
            k200.CodigoMaterial = e.MaterialEstoque.Codigo;
            k200.DataEstoqueFinal = k100.DataFinal;
            k200.IndicadorTipoEstoque = e.AlmoxarifadoEstoque.TipoEstoque;
            if (e.AlmoxarifadoEstoque.Proprietario != null)
                k200.CodigoParticipante = e.AlmoxarifadoEstoque.Proprietario.AutoId.ToString();
            // Only a new K200 registers the material and the owner in Bloco0, so each is
            // registered once per new line rather than once per stock row.
            if (!k100.TemRegistroK200(k200))
            {
                k100.AdicionarRegistroK200(k200);
                GerarRegistrosBloco0(e.MaterialEstoque);
                if (e.AlmoxarifadoEstoque.Proprietario != null)
                    Builder.Bloco0.RegistrarParticipante(Builder.Wrapper.WrapParticipante(e.AlmoxarifadoEstoque.Proprietario));
            }
            else
                k200 = k100.EncontrarRegistroK200(k200);
            // Balances accumulate: two rows for the same material, stock type and owner with 5 and
            // 3 available leave one K200 holding 8.
            k200.QuantidadeEmEstoque += e.SaldoDisponivel;
        }

        /// <summary>
        /// Selects production documents in the K100's date range for the company. Warehouses are
        /// filtered by id only when that list has ids (otherwise all are used), document types by
        /// production class "P", and items by product id only when that list has ids.
        /// </summary>
        private void GerarRegistrosK230K250(RegistroK100 k100)
        {
            Almoxarifados lstAlmoxarifado = new Almoxarifados(brabevexPb);
            if (Builder.ListaIdAlmoxarifadosBlocoK.Count > 0)
                lstAlmoxarifado.FilterByAutoId(Builder.ListaIdAlmoxarifadosBlocoK);
            TiposDocumentosEstoques lstTiposDocumento = new TiposDocumentosEstoques(brabevexPb);
            lstTiposDocumento.FilterByClassificacaoProducao("P");
            DocumentosEstoques lstDocumentos = new DocumentosEstoques(brabevexPb);
            lstDocumentos.FilterByTipo(lstTiposDocumento);
            lstDocumentos.FilterByAlmoxarifadoDoc(lstAlmoxarifado);
            lstDocumentos.FilterByDataDocumento(">=", k100.DataInicial);
            lstDocumentos.FilterByDataDocumento("<=", k100.DataFinal);
            lstDocumentos.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
            lstDocumentos.LoadSet();
            foreach (DocumentoEstoque doc in lstDocumentos)
            {
                ItensDocumentosEstoques lstItens = new ItensDocumentosEstoques(brabevexPb);
                lstItens.FilterByDocumento(lstDocumentos);
                if (Builder.ListaIdProdutosBlocoK.Count > 0)
                    lstItens.FilterByMaterialDoc(Builder.ListaIdProdutosBlocoK);
                lstItens.LoadSet();
                foreach (ItemDocumentoEstoque item in lstItens)
                    GerarRegistroK230K250(k100, doc, item);
                // Each item set is disposed once its document is processed, and the document set
                // is disposed after the loop.
                lstItens.Dispose();
            }
            lstDocumentos.Dispose();
        }
        private void GerarRegistroK230K250(RegistroK100 k100, DocumentoEstoque doc, ItemDocumentoEstoque item)
        {
            // The document warehouse's TipoEstoque picks K230 for "0" or "2" and K250 for "1"; any
            // other stock type, or any other TipoItem, adds nothing.
            if ((item.MaterialDoc.TipoItem == "04") || (item.MaterialDoc.TipoItem == "03"))
            { // 04 - Produto Acabado ou 03 - Produto em Processo
                if ((doc.AlmoxarifadoDoc.TipoEstoque == "0") || (doc.AlmoxarifadoDoc.TipoEstoque == "2"))
                { // 0 - Próprio ou 2 - Proprietário e outro detentor
                    GerarRegistroK230(k100, item);
                }
                else if (doc.AlmoxarifadoDoc.TipoEstoque == "1")
                { // 1 - De Terceiro
                    GerarRegistroK250(k100, item);
                }
            }
        }

        /// <summary>
        /// Groups produced quantity by material code inside the K100. A second item of the same
        /// material adds its Quantidade to the existing K230, and that item's consumption lines are
        /// then merged under whichever K230 was kept.
        /// </summary>
        private void GerarRegistroK230(RegistroK100 k100, ItemDocumentoEstoque item)
        {
            RegistroK230 k230 = new RegistroK230(k100);
            k230.CodigoMaterial = item.MaterialDoc.Codigo;
            if (!k100.TemRegistroK230(k230))
            {
                k100.AdicionarRegistroK230(k230);
                GerarRegistrosBloco0(item.MaterialDoc);
            }
            else
                k230 = k100.EncontrarRegistroK230(k230);
            k230.QuantidadeProduzida += item.Quantidade;

            // Runs for every production item, including repeats of a material, so consumption from
            // each item is added into the same K235 lines.
            GerarRegistrosK235(k230, item);
        }

        private void GerarRegistrosK235(RegistroK230 k230, ItemDocumentoEstoque itemProducao)
        {
            ItensDocumentosEstoques lstItensConsumo = new ItensDocumentosEstoques(brabevexPb);
            // Consumption items are the ones linked to the produced item through
            // FilterByItemProduzido; the set is disposed after they are merged.
            lstItensConsumo.FilterByItemProduzido(itemProducao);
            lstItensConsumo.LoadSet();
            foreach (ItemDocumentoEstoque itemConsumo in lstItensConsumo)
                GerarRegistroK235(k230, itemConsumo);
            lstItensConsumo.Dispose();
        }
        /// <summary>
        /// The K235 key is set from the material code, the consuming document's date and, when
        /// there is one, the substitute's code. A new record registers the material and its
        /// substitute in Bloco0; a match only adds Quantidade.
        /// </summary>
        private void GerarRegistroK235(RegistroK230 k230, ItemDocumentoEstoque itemConsumo)
        {
            RegistroK235 k235 = new RegistroK235(k230);
            k235.CodigoMaterial = itemConsumo.MaterialDoc.Codigo;
            k235.DataSaida = itemConsumo.Documento.DataDocumento;
            if (itemConsumo.MaterialSubstituido != null)
                k235.CodigoInsumoSubstituido = itemConsumo.MaterialSubstituido.Codigo;
            if (!k230.TemRegistroK235(k235))
            {
                k230.AdicionarRegistroK235(k235);
                Builder.Bloco0.RegistrarProduto(itemConsumo.MaterialDoc);
                if (itemConsumo.MaterialSubstituido != null)
                    Builder.Bloco0.RegistrarProduto(itemConsumo.MaterialSubstituido);
            }
            else
                k235 = k230.EncontrarRegistroK235(k235);
            // Two consumptions of the same material on the same date, 2 and 1.5, end as one K235
            // holding 3.5.
            k235.QuantidadeConsumida += itemConsumo.Quantidade;
        }

        /// <summary>
        /// Follows GerarRegistroK230 for third-party stock, but also sets DataProducao from the
        /// production document before the lookup.
        /// </summary>
        private void GerarRegistroK250(RegistroK100 k100, ItemDocumentoEstoque item)
        {
            RegistroK250 k250 = new RegistroK250(k100);
            k250.CodigoMaterial = item.MaterialDoc.Codigo;
            k250.DataProducao = item.Documento.DataDocumento;
            if (!k100.TemRegistroK250(k250))
            {
                k100.AdicionarRegistroK250(k250);
                GerarRegistrosBloco0(item.MaterialDoc);
            }
            else
                k250 = k100.EncontrarRegistroK250(k250);
            k250.QuantidadeProduzida += item.Quantidade;

            GerarRegistrosK255(k250, item);
        }

        private void GerarRegistrosK255(RegistroK250 k250, ItemDocumentoEstoque itemProduzido)
        {
            ItensDocumentosEstoques lstItensConsumo = new ItensDocumentosEstoques(brabevexPb);
            lstItensConsumo.FilterByItemProduzido(itemProduzido);
            lstItensConsumo.LoadSet();
            foreach (ItemDocumentoEstoque itemConsumo in lstItensConsumo)
                GerarRegistroK255(k250, itemConsumo);
            lstItensConsumo.Dispose();
        }
        /// <summary>
        /// Merges consumption in the same way as GerarRegistroK235, storing the consuming
        /// document's date as DataReconhecimentoConsumo.
        /// </summary>
        private void GerarRegistroK255(RegistroK250 k250, ItemDocumentoEstoque itemConsumo)
        {
            RegistroK255 k255 = new RegistroK255(k250);
            k255.CodigoMaterial = itemConsumo.MaterialDoc.Codigo;
            k255.DataReconhecimentoConsumo = itemConsumo.Documento.DataDocumento;
            if (itemConsumo.MaterialSubstituido != null)
                k255.CodigoInsumoSubstituido = itemConsumo.MaterialSubstituido.Codigo;
            if (!k250.TemRegistroK255(k255))
            {
                k250.AdicionarRegistroK255(k255);
                Builder.Bloco0.RegistrarProduto(itemConsumo.MaterialDoc);
                if (itemConsumo.MaterialSubstituido != null)
                    Builder.Bloco0.RegistrarProduto(itemConsumo.MaterialSubstituido);
            }
            else
                k255 = k250.EncontrarRegistroK255(k255);
            k255.QuantidadeConsumida += itemConsumo.Quantidade;
        }

        /// <summary>
        /// Same selection as GerarRegistrosK230K250, but with document types classed "AP"; each
        /// item found creates or updates a K270.
        /// </summary>
        private void GerarRegistrosK270(RegistroK100 k100)
        {
            Almoxarifados lstAlmoxarifado = new Almoxarifados(brabevexPb);
            if (Builder.ListaIdAlmoxarifadosBlocoK.Count > 0)
                lstAlmoxarifado.FilterByAutoId(Builder.ListaIdAlmoxarifadosBlocoK);
            // Uma correção pode ter sido feita em um documento de estoque com tipo de apontamento de saída ou de entrada
            TiposDocumentosEstoques lstTiposDocumento = new TiposDocumentosEstoques(brabevexPb);
            lstTiposDocumento.FilterByClassificacaoProducao("AP");
            DocumentosEstoques lstDocumentos = new DocumentosEstoques(brabevexPb);
            lstDocumentos.FilterByTipo(lstTiposDocumento);
            lstDocumentos.FilterByAlmoxarifadoDoc(lstAlmoxarifado);
            lstDocumentos.FilterByDataDocumento(">=", k100.DataInicial);
            lstDocumentos.FilterByDataDocumento("<=", k100.DataFinal);
            lstDocumentos.FilterByFiltroEmpresa(Builder.Periodo.FiltroEmpresa.Codigo);
            lstDocumentos.LoadSet();
            foreach (DocumentoEstoque doc in lstDocumentos)
            {
                ItensDocumentosEstoques lstItens = new ItensDocumentosEstoques(brabevexPb);
                lstItens.FilterByDocumento(lstDocumentos);
                if (Builder.ListaIdProdutosBlocoK.Count > 0)
                    lstItens.FilterByMaterialDoc(Builder.ListaIdProdutosBlocoK);
                lstItens.LoadSet();
                foreach (ItemDocumentoEstoque itemAjusteProducao in lstItens)
                    GerarRegistroK270(k100, itemAjusteProducao);
                lstItens.Dispose();
            }
            lstDocumentos.Dispose();
        }

        private void GerarRegistroK270(RegistroK100 k100, ItemDocumentoEstoque itemAjusteProducao)
        {
            RegistroK270 k270 = new RegistroK270(k100);
            k270.CodigoMaterial = itemAjusteProducao.MaterialDoc.Codigo;
            // The corrected period is the whole month of the document's DataAjuste: the first day
            // is built directly, and the last day is that date plus one month minus one day. An
            // adjustment on the 17th of a 30-day month gives day 1 to day 30 of that month.
            k270.DataInicialPeriodoApuracaoCorrigido = new System.DateTime(itemAjusteProducao.Documento.DataAjuste.Year, itemAjusteProducao.Documento.DataAjuste.Month, 1);
            k270.DataFinalPeriodoApuracaoCorrigido = k270.DataInicialPeriodoApuracaoCorrigido.AddMonths(1).AddDays(-1.0);
            // Origem is "2" when the document warehouse's TipoEstoque is "1", and "1" for any
            // other value.
            k270.Origem = itemAjusteProducao.Documento.AlmoxarifadoDoc.TipoEstoque == "1" ? "2" : "1";
            if (!k100.TemRegistroK270(k270))
            {
                k100.AdicionarRegistroK270(k270);
                Builder.Bloco0.RegistrarProduto(itemAjusteProducao.MaterialDoc);
            }
            else
                k270 = k100.EncontrarRegistroK270(k270);
            // A document type with TipoMovimento "E" adds to the positive correction; any other
            // value, not only "S", adds to the negative one.
            if (itemAjusteProducao.Documento.Tipo.TipoMovimento == "E")
                k270.QuantidadeCorrecaoPositiva += itemAjusteProducao.Quantidade;
            else
                k270.QuantidadeCorrecaoNegativa += itemAjusteProducao.Quantidade;

            // The correction consumption lines are merged under the K270 kept above, whether it
            // was new or found.
            GerarRegistrosK275(k270, itemAjusteProducao);
        }
        
        private void GerarRegistrosK275(RegistroK270 k270, ItemDocumentoEstoque itemAjusteProducao)
        {
            TiposDocumentosEstoques lstTiposDocumento = new TiposDocumentosEstoques(brabevexPb);
            lstTiposDocumento.FilterByClassificacaoProducao("AC");
            DocumentosEstoques lstDocumentos = new DocumentosEstoques(brabevexPb);
            lstDocumentos.FilterByTipo(lstTiposDocumento);
            // Item de correção do documento de ajuste deve estar ligado com o item de documento de ajuste de produção 
            ItensDocumentosEstoques lstItensCorrecao = new ItensDocumentosEstoques(brabevexPb);
            // Correction items linked to the adjustment item through FilterByItemProduzido are
            // each merged into a K275.
            lstItensCorrecao.FilterByItemProduzido(itemAjusteProducao);
            lstItensCorrecao.LoadSet();
            foreach (ItemDocumentoEstoque itemAjusteConsumo in lstItensCorrecao)
                GerarRegistroK275(k270, itemAjusteConsumo);
        }
        private void GerarRegistroK275(RegistroK270 k270, ItemDocumentoEstoque itemAjusteConsumo)
        {
            // Keyed by material code plus substitute code; a new record registers both materials
            // in Bloco0.
            RegistroK275 k275 = new RegistroK275(k270);
            k275.CodigoMaterial = itemAjusteConsumo.MaterialDoc.Codigo;
            if (itemAjusteConsumo.MaterialSubstituido != null)
                k275.CodigoInsumoSubstituido = itemAjusteConsumo.MaterialSubstituido.Codigo;
            if (!k270.TemRegistroK275(k275))
            {
                k270.AdicionarRegistroK275(k275);
                Builder.Bloco0.RegistrarProduto(itemAjusteConsumo.MaterialDoc);
                if (itemAjusteConsumo.MaterialSubstituido != null)
                    Builder.Bloco0.RegistrarProduto(itemAjusteConsumo.MaterialSubstituido);
            }
            else
                k275 = k270.EncontrarRegistroK275(k275);
            // The signs are the reverse of K270: an entry document adds to the negative correction
            // and an exit adds to the positive one. Any other TipoMovimento leaves both quantities
            // unchanged, but a new K275 is still added.
            if (itemAjusteConsumo.Documento.Tipo.TipoMovimento == "E") // Entrada
                k275.QuantidadeCorrecaoNegativa += itemAjusteConsumo.Quantidade;
            if (itemAjusteConsumo.Documento.Tipo.TipoMovimento == "S") // Saida
                k275.QuantidadeCorrecaoPositiva += itemAjusteConsumo.Quantidade;
        }

        private void GerarRegistroK280(RegistroK100 k100, ItemDocumentoEstoque item)
        {
        }

        /// <summary>
        /// Registers the material in Bloco0; used when K200, K230 and K250 lines are merged.
        /// </summary>
        private void GerarRegistrosBloco0(Material material)
        {
            Builder.Bloco0.RegistrarProduto(material);
        }
        
        public bool PrecisaGerarBlocoK()
        {
            // Versions below 10 make QuantidadeLinhasBloco return 0; GerarRegistros itself checks
            // only the builder's GerarBlocoK flag.
            return Builder.Versao >= 10;
        }
    }
}
