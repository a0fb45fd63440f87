/*
 * Prices standard services arranged as a composition tree, where a parent's price is the sum of
 * its children's prices times their quantities. Prices travel as a pair: index 0 is the price
 * without a contract and index 1 is the price with one. ObterPrecoServicoPadronizado walks down
 * the tree and saves the recomputed totals on every composite. AjustarAvore pushes a price change
 * upward through every parent and recalculates the mandatory-service rows that use the changed
 * services. Other methods look up single services, read the final value under the current
 * contract's first-sorted adjustment, and build a parameter DataSet.
 */
using System;

using System.Data;

using Brabevex.Collections;

using Brabevex.Server;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.OfficeManager.Entidade;


namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public class ControleServicoPadronizado : BrabevexControlSv
    {
        #region "CONSTRUTORES"

        const string NUMERO_CONTRATO = "Numero_Contrato";

        public ControleServicoPadronizado(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk) { }

        #endregion

        #region "METODOS"

        /// <summary>
        /// Each key of the loaded table is a service AutoID and its value is a quantity. For
        /// example, {5:2, 7:1}, with service 5 priced 10 without and 8 with a contract and service
        /// 7 priced 4 and 3, returns [24, 19]. An empty table returns [0, 0].
        /// </summary>
        public decimal[] ObterPrecoServico(string lista_servico)
        {
            decimal[] precoServico = new decimal[2];
            precoServico[0] = 0;
            precoServico[1] = 0;

            ServicoPadronizado _servico;

            BrabevexHashTable hTable = new BrabevexHashTable();
            hTable.LoadString(lista_servico);

            foreach (string autoid in hTable.Keys)
            {
                _servico = new ServicoPadronizado((base.brabevexPb));
                // A key or quantity that does not parse as a decimal makes Convert.ToDecimal
                // throw, and the whole result is lost.
                _servico.Load(Convert.ToDecimal(autoid));
                precoServico[0] +=
                    _servico.ValorSemContrato * Convert.ToDecimal(hTable[autoid]);
                precoServico[1] +=
                    _servico.ValorContrato * Convert.ToDecimal(hTable[autoid]);
            }

            return precoServico;
        }


        public decimal[] ObterPrecoServicoPadronizado(string autoid)
        {
            decimal[] precoServico = new decimal[2];
            precoServico[0] = 0;
            precoServico[1] = 0;

            bool bIntegraOrcamento = false;

            ServicoPadronizado _servico = new ServicoPadronizado((base.brabevexPb));
            _servico.LoadByEKey(autoid);

            ComposicoesServicosPadroes _componentes =
                    new ComposicoesServicosPadroes((base.brabevexPb));
            _componentes.FilterByServicoPai(_servico);
            _componentes.LoadSet();

            foreach (ComposicaoServicoPadrao componente in _componentes)
            {
                // This array is replaced at once by the recursive result, so its allocation has no
                // effect.
                decimal[] precoComponente = new decimal[2];

                precoComponente = this.ObterPrecoServicoPadronizado(componente.ServicoFilho.EKey);
                precoServico[0] += precoComponente[0] * componente.Quantidade;
                precoServico[1] += precoComponente[1] * componente.Quantidade;
                bIntegraOrcamento = true;
            }
            // Only services with at least one component are written back, so a composite's stored
            // prices become derived values. For example, child A (quantity 2, prices 5/4) plus
            // child B (quantity 1, prices 3/2) saves [13, 10] on the parent. Leaves return their
            // stored prices unchanged.
            if (bIntegraOrcamento)
            {
                //ATUALIZAÇÃO DE PREÇOS O SERVIÇO 
                bIntegraOrcamento = false;
                _servico.Edit();
                _servico.ValorContrato = precoServico[1];
                _servico.ValorSemContrato = precoServico[0];
                _servico.Update();
            }
            else
            {
                precoServico[0] = _servico.ValorSemContrato;
                precoServico[1] = _servico.ValorContrato;
            }

            return precoServico;
        }


        /// <summary>
        /// The deltas are the new value minus the stored value: stored 100 and new 120 pass +20 up
        /// the tree, not 120.
        /// </summary>
        public void AjustarAvore(int autoid, decimal valorcontrato, decimal valorsemcontrato)
        {
            ServicoPadronizado _servico = new ServicoPadronizado(base.brabevexPb);
            _servico.Load(autoid);

            decimal diff_contrato, diff_sem_contrato;

            diff_contrato = valorcontrato - _servico.ValorContrato;
            diff_sem_contrato = valorsemcontrato - _servico.ValorSemContrato;

            this.AjustarValores(
                diff_contrato, diff_sem_contrato, _servico);
        }

        /// <summary>
        /// Recursion runs upward: each parent that has this service as a child receives the delta
        /// times that composition's quantity. A +20 child delta with quantity 3 gives the parent
        /// +60, and with quantity 2 above that the grandparent gets +120. Ancestors are updated
        /// before this service itself.
        /// </summary>
        private void AjustarValores(
            decimal diff_contrato, decimal diff_sem_contrato,
            ServicoPadronizado _servico)
        {
            ComposicoesServicosPadroes _servicos_componentes = 
                new ComposicoesServicosPadroes(base.brabevexPb);
            _servicos_componentes.FilterByServicoFilho(_servico);
            _servicos_componentes.LoadSet();

            ServicosObrigatorios _servicos;
            ServicoObrigatorio _servico_contratado;

            foreach (ComposicaoServicoPadrao _componente in _servicos_componentes)
            {
                this.AjustarValores(
                    (diff_contrato * _componente.Quantidade),
                    (diff_sem_contrato * _componente.Quantidade),
                    _componente.ServicoPai);
            }

            _servico.Edit();
            _servico.ValorContrato += diff_contrato;
            _servico.ValorSemContrato += diff_sem_contrato;
            _servico.Update(true);

            _servicos = new ServicosObrigatorios(base.brabevexPb);
            _servicos.FilterByServico(_servico);
            _servicos.LoadSet();

            // One instance is reused and reloaded for each row, so no field from a previous row
            // survives a Load.
            _servico_contratado = new ServicoObrigatorio(base.brabevexPb);

            foreach (ServicoObrigatorio _servico_ajustado in _servicos)
            {
                _servico_contratado.Load(_servico_ajustado.AutoID);
                _servico_contratado.Edit();
                _servico_contratado.ValorTabela = _servico.ValorContrato;
                // PercentualMarkup is used as a multiplier, and zero means no markup rather than a
                // zero price. For example, 120 × 1.1 = 132, and with a discount of 2 ValorFinal is
                // 130.
                if (_servico_contratado.PercentualMarkup != 0)
                    _servico_contratado.ValorComMarkup =
                        _servico_contratado.ValorTabela *
                        _servico_contratado.PercentualMarkup;
                else
                    _servico_contratado.ValorComMarkup = _servico_contratado.ValorTabela;

                _servico_contratado.ValorFinal = _servico_contratado.ValorComMarkup -
                    _servico_contratado.Desconto;
                _servico_contratado.Update();
            }
        }

        /// <summary>
        /// Sums the component prices times quantities; a service with no components returns its
        /// own stored contract price.
        /// </summary>
        public decimal ObterPrecoServicoContratado(int autoID)
        {
            decimal preco_servico = 0;

            ServicoPadronizado _servico = new ServicoPadronizado(this.brabevexPb);
            _servico.Load(autoID);

            ComposicoesServicosPadroes _componentes =
                new ComposicoesServicosPadroes(this.brabevexPb);
            _componentes.FilterByServicoPai(_servico);
            _componentes.LoadSet();

            // IsAfterLast straight after LoadSet means no components exist, so the service is a
            // leaf. This recursion only reads and, unlike ObterPrecoServicoPadronizado, saves no
            // totals.
            if (_componentes.IsAfterLast)
                return _servico.ValorContrato;

            foreach (ComposicaoServicoPadrao componente in _componentes)
            {
                decimal preco_componente;

                preco_componente = this.ObterPrecoServicoContratado(componente.ServicoFilho.AutoID);
                preco_servico += preco_componente * componente.Quantidade;
            }

            return preco_servico;
        }

        /// <summary>
        /// Only AutoID is set before Exists, and no Load call is made here, so the caller should
        /// not expect other fields to be filled in.
        /// </summary>
        public ServicoPadronizado ObterServicoPadronizado(int idServico)
        {
            ServicoPadronizado _servico = new ServicoPadronizado(this.brabevexPb);
            _servico.AutoID = idServico;
            if (_servico.Exists())
                return _servico;
            else
                return null;
        }

        public ServicoPadronizado ObterServicoPadronizado(string akServico)
        {
            ServicoPadronizado _servico = new ServicoPadronizado(this.brabevexPb);
            _servico.LoadByEKey(akServico);
            // A match is decided by comparing the loaded EKey with the argument using ordinal
            // string equality, so a case difference returns null.
            if (_servico.EKey == akServico)
                return _servico;
            else
                return null;
        }

        /// <summary>
        /// The contract number comes from the session value "Numero_Contrato". Adjustments are
        /// sorted by date and only the first one is used. The method returns -1 when the contract
        /// has no adjustments or that adjustment has no value row for the service, so callers must
        /// treat -1 as not found.
        /// </summary>
        public decimal Recuperar_valor_Servico_Contrato(int servico)
        {
            Contrato _contrato = new Contrato(this.brabevexPb);
            _contrato.Load(Convert.ToInt32(this.Thread.Session.CustomValue[NUMERO_CONTRATO]));

            AjustesContratuais _ajustesContratuais = new AjustesContratuais(this.brabevexPb);
            _ajustesContratuais.FilterByContrato(_contrato);
            _ajustesContratuais.SortByData(true);
            _ajustesContratuais.LoadSet();

            if (!_ajustesContratuais.IsAfterLast)
            {
                AjusteContratual _ajusteContratual = new AjusteContratual(this.brabevexPb);
                _ajusteContratual.Load(_ajustesContratuais.CurrentObject.AutoID);

                ServicoPadronizado _servicoPadronizado = new ServicoPadronizado(this.brabevexPb);
                _servicoPadronizado.Load(servico);

                ValoresServico _valorServico = new ValoresServico(this.brabevexPb);
                _valorServico.FilterByAjusteContratual(_ajusteContratual);
                _valorServico.FilterByServico(_servicoPadronizado);
                _valorServico.LoadSet();

                if (_valorServico.IsAfterLast)
                    return (-1);
                else
                    return _valorServico.CurrentObject.ValorFinal;
            }

            return (-1);
        }

        /// <summary>
        /// Only the four selected columns are loaded for the one AutoID. UtilidadesSv then adds
        /// EKey parameters for the fiscal-classification and unit references to the same DataSet.
        /// </summary>
        public DataSet ObterParametros(int idServicoPadronizado)
        {
            ServicosPadronizados coll = new ServicosPadronizados(this.brabevexPb);
            coll.SelectClassificacaoFiscal();
            coll.SelectCodigo();
            coll.SelectDescricao();
            coll.SelectUnidade();            
            coll.FilterByAutoID(idServicoPadronizado);
            coll.LoadSet();

            DataSet dsRetorno = coll.BrabevexObjectsSet;

            UtilidadesSv.AdicionarParametroEKey(dsRetorno, new ClassificacaoFiscal(this.brabevexPb), ServicoPadronizado.ClassificacaoFiscal_Name);
            UtilidadesSv.AdicionarParametroEKey(dsRetorno, new Unidade(this.brabevexPb), ServicoPadronizado.Unidade_Name);
            
           return dsRetorno;
        }

        #endregion
    }
}
