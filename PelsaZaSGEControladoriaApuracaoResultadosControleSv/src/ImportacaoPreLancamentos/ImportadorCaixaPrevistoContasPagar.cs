/*
 * Posts expected-cash result entries for payables from pre-launches tied to commitments whose
 * forecast date falls in the period. This runs in two passes: first pre-launches on the
 * commitment's own document, then pre-launches on documents invoiced into another document whose
 * commitments carry the dates. For each commitment and pre-launch pair, the pre-launch's share of
 * the total to pay is posted once. When a row carries a CD type, a second entry is posted against
 * that type's default account. One memo of posted pairs spans both passes and is reset at each
 * Importar call, and the form name returned by NomeFormularioOrigem is switched while that second
 * entry is posted.
 */
namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv.ImportacaoPreLancamentos
{
    using System;
    using PelsaZa.OfficeManager.ControleSv;
    using PelsaZa.SGE.Entidade;
    using Brabevex;
    using Brabevex.Collections;
    using Brabevex.Server.EventHandlers;
    using Brabevex.Server.Persistence;
    using Brabevex.Server.Persistence.Sql;

    public class ImportadorCaixaPrevistoContasPagar : ImportadorApuracaoContasPagar
    {
        /// <summary>
        /// Aliases under which joined columns are selected and later read back from pre-launch rows
        /// with GetSProperty; both queries and the posting loop use them, so a rename must reach
        /// the select and the read sites alike.
        /// </summary>
        private const string ALIAS_DESCRICAOTIPOCD = "DecricaoTipoCD";
        private const string ALIAS_IDCOMPROMISSO = "AutoIdComp";
        private const string ALIAS_IDPAGAMENTO = "AutoIdPag";
        private const string ALIAS_IDTIPOCD = "AutoIdTipoCD";
        private const string ALIAS_VALORCDC = "ValorCDComplementar";
        private const string ALIAS_VALORDESCONTO = "ValorDescontoDocumento";
        private string _nomeFormularioOrigem = "FrmCompromisso";
        /// <summary>
        /// Keys are "commitment+pre-launch" id strings built by ParJaFoi; the stored values are
        /// only markers.
        /// </summary>
        private BrabevexHashTable memorizadorTuplaCompromissoPreLcto = new BrabevexHashTable();

        public ImportadorCaixaPrevistoContasPagar(BrabevexPersistenceBroker brabevexPb, DateTime dataInicial, DateTime dataFinal, Empresas filtroEmpresas) : base(brabevexPb, dataInicial, dataFinal, filtroEmpresas)
        {
        }

        public override void Importar()
        {
            // Resetting once here, not between the two passes, means a pair posted from the normal
            // set is skipped if it shows up again in the substitution set.
            this.ReiniciarMemorizacao();
            PreLancsCPApuracao preLancs = this.ObterPreLancamentosNormais();
            Importar(preLancs);
            // Each set is disposed before the next query is loaded.
            preLancs.Dispose();
            preLancs = null;
            preLancs = this.ObterPreLancamentosSubstituicao();
            Importar(preLancs);
            preLancs.Dispose();
            preLancs = null;
        }

        private void Importar(PreLancsCPApuracao preLancs)
        {
           
            if (preLancs.HasObjects)
            {
                preLancs.MoveFirst();
                foreach (PreLancCPApuracao item in preLancs)
                {
                    decimal totalPagar = Convert.ToDecimal(item.GetSProperty(Compromisso.TotalPagar_Name));
                    decimal valorTotal = this.CalcularValorTotalApuracao(item);
                    // The share comes from the pre-launch value against CalcularValorTotalApuracao
                    // and scales both the commitment's total to pay and the CD value below.
                    decimal porcentagem = this.ObterPorcentagem(item.Valor, valorTotal);
                    int IdCompromisso = Convert.ToInt32(item.GetSProperty(ALIAS_IDCOMPROMISSO));
                    // The left joins to payments and CDs can return the same commitment and
                    // pre-launch on several rows, one per payment or CD. The pair check posts the
                    // commitment entry from the first such row only, while the CD block below runs
                    // for every row.
                    if (!this.ParJaFoi(IdCompromisso, item.AutoId))
                    {
                        // Example: a total to pay of 1000.00 with a share of 0.3333 posts
                        // Math.Round(333.3000, 2) = 333.30; Math.Round uses banker's rounding, so
                        // 0.125 becomes 0.12.
                        this.EfetuarLancamentoCaixaPrevisto(Convert.ToDateTime(item.GetSProperty(Compromisso.DataPrevisao_Name)), (int)item.GetSProperty(PreLancCPApuracao.CentroApuracao_Name), (int)item.GetSProperty(PreLancCPApuracao.ContaApuracao_Name), UtilidadesSv.LerInt(item, PreLancCPApuracao.Projeto_Name), IdCompromisso, Math.Round((decimal)(totalPagar * porcentagem), 2), item.Historico, porcentagem, string.Empty, item.FiltroEmpresa);
                    }
                    object valorCD = item.GetSProperty(ALIAS_IDTIPOCD);
                    // valorCD is null when the row has no CD, and only a positive type id posts
                    // the second entry.
                    if ((valorCD != null) && (0 < ((int)valorCD)))
                    {
                        // The field backs NomeFormularioOrigem, so during this call the origin
                        // form reads FrmPagamento and the payment id is the origin id; it is set
                        // back to FrmCompromisso before the next row.
                        this._nomeFormularioOrigem = "FrmPagamento";
                        // The account is the CD type's default account for the row's company
                        // instead of the pre-launch's apuração account, and the CD type
                        // description goes in as the extra text.
                        int contaCompensado = this.ObterContaPadrao((int) valorCD, item.FiltroEmpresa);
                        decimal valorCDC = Convert.ToDecimal(item.GetSProperty(ALIAS_VALORCDC));
                        int IdPagamento = Convert.ToInt32(item.GetSProperty(ALIAS_IDPAGAMENTO));
                        this.EfetuarLancamentoCaixaPrevisto(Convert.ToDateTime(item.GetSProperty(Compromisso.DataPrevisao_Name)), (int)item.GetSProperty(PreLancCPApuracao.CentroApuracao_Name), contaCompensado, UtilidadesSv.LerInt(item, PreLancCPApuracao.Projeto_Name), IdPagamento, Math.Round((decimal)(valorCDC * porcentagem), 2), item.Historico, porcentagem, (string) item.GetSProperty(ALIAS_DESCRICAOTIPOCD), item.FiltroEmpresa);
                        this._nomeFormularioOrigem = "FrmCompromisso";
                    }
                }
            }
        }

        /// <summary>
        /// The join chain runs from pre-launch to its apuração document, to the document's
        /// commitments, to their payments, to CDs and to the CD type, with left joins below the
        /// document, so rows without a payment or CD still load with those columns null.
        /// Commitments with situation "CS", cancelled documents and forecast dates outside the
        /// inclusive range are excluded. Document types must not be advances, must generate
        /// apuração and must not be budget types.
        /// </summary>
        private PreLancsCPApuracao ObterPreLancamentosNormais()
        {
            TiposCDComplementar tiposCDC = new TiposCDComplementar(base.brabevexPb);
            CDComplementares cds = new CDComplementares(base.brabevexPb);
            cds.FilterByTipo(BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, tiposCDC);
            Pagamentos pagamentos = new Pagamentos(base.brabevexPb);
            pagamentos.BrabevexFilterBy(0, "", 0, Pagamento.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, cds, CDComplementar.PagamentoLancamento_Name, 0);
            Compromissos compromissos = new Compromissos(base.brabevexPb);
            compromissos.BrabevexFilterBy(0, "", 0, Compromisso.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, pagamentos, Pagamento.CompromissoPagamento_Name, 0);
            compromissos.FilterBySituacaoCompromissoCompromisso("<>", "CS");
            TiposDocumentos tipos = new TiposDocumentos(base.brabevexPb);
            Documentos docCompromisso = new Documentos(base.brabevexPb);
            docCompromisso.FilterByTipoDocDocumento(tipos);
            docCompromisso.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, compromissos, Compromisso.DocumentoCompromisso_Name, 0);
            PreLancsCPApuracao preLanctos = new PreLancsCPApuracao(base.brabevexPb);
            preLanctos.FilterByDocumentoApuracao(docCompromisso);
            cds.SelectTipo(ALIAS_IDTIPOCD);
            cds.SelectValor(ALIAS_VALORCDC);
            compromissos.SelectAutoId(ALIAS_IDCOMPROMISSO);
            compromissos.SelectDataPrevisao();
            compromissos.SelectTotalPagar();
            docCompromisso.SelectDesconto(ALIAS_VALORDESCONTO);
            docCompromisso.SelectTotalLancadoApuracao();
            pagamentos.SelectAutoID(ALIAS_IDPAGAMENTO);
            pagamentos.SelectData();
            preLanctos.SelectAll();
            tiposCDC.SelectDescricao(ALIAS_DESCRICAOTIPOCD);
            compromissos.FilterByDataPrevisao(">=", this.DataInicial);
            compromissos.FilterByDataPrevisao("<=", this.DataFinal);
            docCompromisso.FilterByCancelado(false);
            preLanctos.BrabevexFilterBy(0, "", 0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, this.FiltroEmpresas, Empresa.Codigo_Name, 0);
            tipos.FilterByAdiantamentoTipoDocumento(false);
            tipos.FilterByGerarApuracao(true);
            tipos.FilterByOrcamentoApuracao(false);
            preLanctos.LoadSet();
            return preLanctos;
        }

        /// <summary>
        /// Pre-launches here sit on a document (docCP) listed as faturado in DocumentosFaturaCP,
        /// while the fatura document (docs) supplies the commitments, payments and CDs. The
        /// forecast date and total to pay therefore come from the substituting document's
        /// commitments. The inner join to DocumentosFaturaCP drops documents never invoiced, and
        /// cancellation is checked on the fatura document.
        /// </summary>
        private PreLancsCPApuracao ObterPreLancamentosSubstituicao()
        {
            TiposCDComplementar tiposCDC = new TiposCDComplementar(base.brabevexPb);
            CDComplementares cds = new CDComplementares(base.brabevexPb);
            cds.FilterByTipo(BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, tiposCDC);
            Pagamentos pagamentos = new Pagamentos(base.brabevexPb);
            pagamentos.BrabevexFilterBy(0, "", 0, Pagamento.AutoID_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, cds, CDComplementar.PagamentoLancamento_Name, 0);
            Compromissos compromissos = new Compromissos(base.brabevexPb);
            compromissos.BrabevexFilterBy(0, "", 0, Compromisso.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, pagamentos, Pagamento.CompromissoPagamento_Name, 0);
            TiposDocumentos tipos = new TiposDocumentos(base.brabevexPb);
            Documentos docs = new Documentos(base.brabevexPb);
            docs.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_LEFT, compromissos, Compromisso.DocumentoCompromisso_Name, 0);
            DocumentosFaturaCP fatsFCP = new DocumentosFaturaCP(base.brabevexPb);
            fatsFCP.FilterByDocumentoFatura(docs);
            Documentos docCP = new Documentos(this.brabevexPb);
            docCP.FilterByTipoDocDocumento(tipos);
            docCP.BrabevexFilterBy(0, "", 0, Documento.AutoId_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, fatsFCP, DocumentoFaturaCP.DocumentoFaturado_Name, 0);
            PreLancsCPApuracao preLanctos = new PreLancsCPApuracao(base.brabevexPb);
            preLanctos.FilterByDocumentoApuracao(docCP);
            cds.SelectTipo(ALIAS_IDTIPOCD);
            cds.SelectValor(ALIAS_VALORCDC);
            compromissos.SelectAutoId(ALIAS_IDCOMPROMISSO);
            docCP.SelectDesconto(ALIAS_VALORDESCONTO);
            compromissos.SelectDataPrevisao();
            compromissos.SelectTotalPagar();
            // Exposes the fatura document's id on each row under IdSubstituto.
            docs.SelectAutoId("IdSubstituto");
            pagamentos.SelectAutoID(ALIAS_IDPAGAMENTO);
            pagamentos.SelectData();
            preLanctos.SelectAll();
            tiposCDC.SelectDescricao(ALIAS_DESCRICAOTIPOCD);
            compromissos.FilterByDataPrevisao(">=", this.DataInicial);
            compromissos.FilterByDataPrevisao("<=", this.DataFinal);
            docs.FilterByCancelado(false);
            preLanctos.BrabevexFilterBy(0, "", 0, PreLancCPApuracao.FiltroEmpresa_Name, "=", BRABEVEX_JOIN_TYPE.BRABEVEX_JOIN_INNER, this.FiltroEmpresas, Empresa.Codigo_Name, 0);
            tipos.FilterByAdiantamentoTipoDocumento(false);
            tipos.FilterByGerarApuracao(true);
            tipos.FilterByOrcamentoApuracao(false);
            preLanctos.LoadSet();
            return preLanctos;
        }

        /// <summary>
        /// Example: commitment 15 with pre-launch 204 gives "15+204", and the separator keeps 1 and
        /// 52 ("1+52") apart from 15 and 2 ("15+2"). The first time a pair is seen it is recorded
        /// and false is returned; every repeat returns true.
        /// </summary>
        private bool ParJaFoi(int idCompromisso, int idPreLcto)
        {
            string keyTupla = idCompromisso + "+" + idPreLcto;
            if (this.memorizadorTuplaCompromissoPreLcto.ContainsKey(keyTupla))
            {
                return true;
            }
            this.memorizadorTuplaCompromissoPreLcto.Add(keyTupla, 0);
            return false;
        }

        private void ReiniciarMemorizacao()
        {
            this.memorizadorTuplaCompromissoPreLcto.Clear();
        }

        /// <summary>
        /// Returns the field swapped in Importar, so it reads FrmPagamento only while a CD entry is
        /// being posted.
        /// </summary>
        protected override string NomeFormularioOrigem
        {
            get
            {
                return this._nomeFormularioOrigem;
            }
        }
    }
}
