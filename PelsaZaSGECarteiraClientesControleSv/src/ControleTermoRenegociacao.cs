/*
 * Produces the renegotiation term text for a sale proposal, adding a value-to-pay tag and a
 * description of the proposal's still-open payment groups. The generation overloads store the
 * text, proposal, payment, value to pay and place, then call the inherited Gerar.
 * MODELORECEBIMENTORENEGOCIADO walks the proposal's non-replaced receipt groups and drops those
 * already fully received or without principal. It writes one line per remaining group, whose
 * instalment value comes from summed figures of that group's receivable documents. Each helper
 * queries through the broker on every read.
 */
using System;
using System.Text;

using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.ControleGn;

using Brabevex.Server.Persistence;


namespace PelsaZa.SGE.CarteiraClientes.ControleSv
{
    public class ControleTermoRenegociacao : ControleImpressaoTextosCarteira
    {
        #region Construtor

        /// <summary>
        /// Holds the value to pay as the caller's text; VALORPAGAR only upper-cases it.
        /// </summary>
        private string _valorPagar;

        public ControleTermoRenegociacao(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb) 
        {
            this._valorPagar = string.Empty;
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Gera o texto do termo de renegociação com os dados da proposta.
        /// </summary>
        /// <returns>Retorna o texto gerado.</returns>
        public string GerarTermoRenegociacao(TextoPadrao texto, PropostaVendaUnidade proposta, string pagamento, string valorPagar, string local)
        {
            this.Texto = texto;
            this.Proposta = proposta;
            this.Pagamento = pagamento;
            this._valorPagar = valorPagar;
            this.Local = local;
            return this.Gerar();
        }


        /// <summary>
        /// Gera o texto do termo de renegociação com os dados da proposta.
        /// </summary>
        /// <returns>Retorna o texto gerado.</returns>
        /// <param name="idTexto">Id do texto padrão.</param>
        /// <param name="idProposta">Id da proposta de venda.</param>
        public string GerarTermoRenegociacao(int idTexto, int idProposta, string pagamento, string valorPagar, string local)
        {
            TextoPadrao texto = new TextoPadrao(this.brabevexPb);
            texto.Load(idTexto);
            this.Texto = texto;

            PropostaVendaUnidade proposta = new PropostaVendaUnidade(this.brabevexPb);
            proposta.Load(idProposta);
            this.Proposta = proposta;

            this.Pagamento = pagamento;
            this._valorPagar = valorPagar;
            this.Local = local;
            return this.Gerar();
        }

        #endregion

        #region Tags

        public string VALORPAGAR
        {
            get
            {
                string valorPagarExtenso = string.Empty;

                try
                {

                    // A null value makes ToUpper throw, which the catch turns into the reported
                    // error.
                    valorPagarExtenso = this._valorPagar.ToUpper();
                }
                catch (Exception e)
                {
                    this.Thread.Exception.Raise("OfficeManager", (int)ThreadError.AttributeError, "Erro ao buscar o valor a pagar.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                return valorPagarExtenso;
            }
        }

        public string MODELORECEBIMENTORENEGOCIADO
        {
            get
            {
                string descricaoModelosRenegociacao = string.Empty;

                try
                {

                    // Yields an empty string when no group qualifies; otherwise each description
                    // ends with the line break added by AppendLine.
                    descricaoModelosRenegociacao = this.ObterDescricoesGruposRecebimentosAtuaisProposta();
                }
                catch (Exception e)
                {
                    this.Thread.Exception.Raise("OfficeManager", (int)ThreadError.AttributeError, "Erro ao buscar a descrição dos modelos de recebimento da renegociação.");
                    throw new Exception(this.Thread.Exception.FullDescription);
                }

                return descricaoModelosRenegociacao;
            }
        }

        #endregion

        #region Métodos Auxiliares

        private string ObterDescricoesGruposRecebimentosAtuaisProposta()
        {
            StringBuilder descricoes = new StringBuilder();
            GruposRecebimentos colGrupos = this.ObterGruposRecebimentos();

            foreach (GrupoRecebimento grupoTemp in colGrupos)
            {
                // The group query selects only AutoId, so each group is reloaded in full to read
                // ValorPrincipal, its dates and its description.
                GrupoRecebimento grupo = new GrupoRecebimento(this.brabevexPb);
                grupo.Load(grupoTemp.GetSProperty(GrupoRecebimento.AutoId_Name));
                // A group is listed only when it still has something open and a principal above
                // zero. Both a group with no parcel received yet and one with a pending parcel are
                // kept.
                if (!this.GrupoTotalmenteRecebido(grupo) && grupo.ValorPrincipal > 0)
                    descricoes.AppendLine(this.ObterDescricaoGrupoRecebimento(grupo));
            }
            return descricoes.ToString();
        }

        private GruposRecebimentos ObterGruposRecebimentos()
        {
            GruposRecebimentos colGrupos = new GruposRecebimentos(this.brabevexPb);
            colGrupos.FilterByProposta(this.Proposta);
            // Excluding groups flagged as replaced leaves only the proposal's current groups.
            colGrupos.FilterBySubstituido(false);
            colGrupos.SelectAutoId();
            colGrupos.LoadSet();
            return colGrupos;
        }

        private bool GrupoTotalmenteRecebido(GrupoRecebimento grupo)
        {
            ControlePropostaVenda control = new ControlePropostaVenda(this.brabevexPb);
            bool existeRecebida = control.ExisteParcelaRecebida(grupo);
            // ExisteParcelaPendente runs only when some parcel was received. The result is true
            // when at least one parcel was received and none is pending, and false when nothing
            // was received or any parcel is pending.
            bool naoExistePendente = existeRecebida && !control.ExisteParcelaPendente(grupo);

            return existeRecebida ? naoExistePendente : false;
        }

        private string ObterDescricaoGrupoRecebimento(GrupoRecebimento grupo) 
        {
            string reajuste = string.Empty;
            // MinValue marks an unset readjustment date, in which case the suffix is left out.
            if (grupo.DataInicioReajuste > DateTime.MinValue)
                reajuste = ", com início de reajuste em " + grupo.DataInicioReajuste.ToShortDateString();

            // Example: 12 parcels with description X worth 1500 give "12 parcela(s) X de
            // R$1.500,00, com primeiro vencimento em …" under a pt-BR culture. The 0,0.00 pattern
            // forces two integer digits, so 5 prints as 05,00.
            string descricao = string.Format("{0} parcela(s) {1} de R${2}, com primeiro vencimento em {3}{4}",
                grupo.QuantidadeParcelas, grupo.Descricao, string.Format("{0:0,0.00}", this.ObterValorParcelaReajustadoRenegociacao(grupo)), grupo.DataPrimeiroVencimento.ToShortDateString(), reajuste);
            return descricao;
        }

        /// <summary>
        /// Cálculo para verificar o valor da parcela renegociada com base no documento anterior que não foi recebido.
        /// </summary>
        /// <param name="grupo"></param>
        /// <returns>Retorna a diferença entre o "Total a Pagar" e o "Total Principal Recebido", + do "Total de Parcelas a Pagar Renegiciadas".</returns>
        private decimal ObterValorParcelaReajustadoRenegociacao(GrupoRecebimento grupo)
        {
            ParcelasGruposRecebimentos colParcelas = new ParcelasGruposRecebimentos(this.brabevexPb);
            colParcelas.FilterByGrupoRecebimentoOrigem(grupo);

            DocumentosRecebidos documento = new DocumentosRecebidos(this.brabevexPb);
            colParcelas.FilterByDocumentoReceberCorrespondente(documento);
            colParcelas.SortByNumeroParcelaGrupo();

            StatusDocumentosRecebidos colStatus = new StatusDocumentosRecebidos(this.brabevexPb);
            // The second condition is joined with OR, so documents whose status code is PD or EB
            // both count.
            colStatus.FilterByCodigo(0, "", 1, "=", "PD", 0);
            colStatus.FilterByCodigo(0, "OR", 0, "=", "EB", 1);
            documento.FilterByStatusDocumento(colStatus);

            // Asks for three summed columns instead of rows, which are read back below by their
            // DocumentosReceber property names.
            documento.SelectTotalPrincipalRecebido();
            documento.SelectTotalaReceberRenegociado();
            documento.SelectTotalaReceber();

            ((BrabevexPersistentCollection)colParcelas).LoadSet();
            // When rows exist, the result is the amount to receive minus the principal received
            // plus the renegotiated amount to receive, so 1000 − 400 + 150 gives 750. With no rows
            // the value shown is 0.
            if (colParcelas.HasObjects)
            {
                decimal valorPrincipalRecebido = Convert.ToDecimal(((BrabevexPersistentObject)colParcelas.CurrentObject).GetSProperty(DocumentosReceber.TotalPrincipalRecebido_Name));
                decimal valorARenegociado = Convert.ToDecimal(((BrabevexPersistentObject)colParcelas.CurrentObject).GetSProperty(DocumentosReceber.TotalaReceberRenegociado_Name));
                decimal valorReceber = Convert.ToDecimal(((BrabevexPersistentObject)colParcelas.CurrentObject).GetSProperty(DocumentosReceber.TotalaReceber_Name));

                return (valorReceber -valorPrincipalRecebido + valorARenegociado);
            }
            else
                return 0;
        }

        
        #endregion
    }
}
