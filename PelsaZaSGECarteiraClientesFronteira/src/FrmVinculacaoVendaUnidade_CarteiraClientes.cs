/*
 * Fills a unit-sale proposal form and runs guard checks on it. The fill methods copy values from
 * lookup sources into the form's components: a financing row, receipt-group rows, and keyed tables
 * holding unit, form and broker data. The receipt-group methods drive a grid's expanded entry form
 * record by record, then reload the grid from the database. Each guard reports a violation through
 * Thread.Exception.Raise and then throws a System.Exception carrying that exception's full
 * description, which stops the caller's flow. The unit and form lookups share one helper that
 * falls back to a caller-supplied default.
 */
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;

namespace PelsaZa.SGE.CarteiraClientes.Fronteira
{
    public partial class FrmVinculacaoVendaUnidade : FrmBrabevexDataEntry
    {
        #region ...Methods...
        /// <summary>
        /// Only the first row of the table is used. A null or empty table returns early and leaves
        /// every field as it was.
        /// </summary>
        private void PreencherDadosFinanciamento(DataTable tabFinanciamento)
        {
            if (tabFinanciamento == null || tabFinanciamento.Rows.Count < 1)
            {
                return;
            }

            DataRow linha = tabFinanciamento.Rows[0];
            decimal valor;

            valor = UtilidadesGn.LerDecimal(linha, "Bonus");
            // Monetary values are rounded to two places before validation. decimal.Round uses
            // banker's rounding, so 10.125 becomes 10.12 and 10.135 becomes 10.14.
            componDescontoAbsComercial.Validate(decimal.Round(valor, 2));

            valor = UtilidadesGn.LerDecimal(linha, "ComissaoCorretor");
            componComissaoCorretor.Validate(decimal.Round(valor, 2));

            valor = UtilidadesGn.LerDecimal(linha, "ComissaoCoordenador");
            componComissaoCoordenador.Validate(decimal.Round(valor, 2));

            valor = UtilidadesGn.LerDecimal(linha, "ComissaoEmpreendimento");
            componComissaoEmpreendimento.Validate(decimal.Round(valor, 2));

            // The integer instalment count is widened into the shared decimal variable and is
            // passed on without rounding.
            valor = UtilidadesGn.LerInt(linha, "NumeroParcelas");
            componQuantidadeParcelas.Validate(valor);

            valor = UtilidadesGn.LerDecimal(linha, "ValorPresenteFinanciar");
            componValorFinanciar.Validate(decimal.Round(valor, 2));

            valor = UtilidadesGn.LerDecimal(linha, "ValorVenda");
            componValorVenda.Validate(decimal.Round(valor, 2));

            valor = UtilidadesGn.LerDecimal(linha, "ValorParcelas");
            componValorParcelas.Validate(decimal.Round(valor, 2));
        }

        /// <summary>
        /// Rebuilds the receipt-group grid from the given rows. A null or empty table returns
        /// before anything is cancelled, so existing items are kept.
        /// </summary>
        private void PreencherGruposRecebimentos(DataTable dadosGruposRecebimentos)
        {
            if (dadosGruposRecebimentos == null || dadosGruposRecebimentos.Rows.Count < 1)
            {
                return;
            }

            // Existing grid items are cancelled first, so the loop adds to an emptied grid instead
            // of appending to old entries.
            Utilidades.CancelarItensGrid(componDgRecebimentos);

            BrabevexEntryForm formGrupo = componDgRecebimentos.GetExpandEntryForm().FormCompon;
            // Required-field flags are removed while fields are filled, and the returned table
            // keeps them so the finally block can restore them.
            Hashtable obrigCampos = Utilidades.RemoverObrigatoriedadeCampos(formGrupo);

            try
            {
                // Each row opens a new record in the expanded form and fills it there.
                foreach (DataRow dadoGrupo in dadosGruposRecebimentos.Rows)
                {
                    //novo registro (formulário)
                    formGrupo.NewHandler(null, null);
                    //nessa nova tela, prenche
                    PreencherGrupoRecebimento(formGrupo, dadoGrupo);
                }
                // Closing happens only after every row succeeds. If a row throws, the close is
                // skipped, but the finally block still restores the required flags and refreshes
                // the grid.
                formGrupo.CloseHandler(null, null);
            }
            finally
            {
                Utilidades.RedefinirObrigatoriedadeCampos(formGrupo, obrigCampos);
                bool fonteDatabase = true;
                // Passing true as the database-source flag reloads the grid from stored data
                // rather than from the in-memory form.
                componDgRecebimentos.FillHandler(true, ref fonteDatabase);
            }
        }

        /// <summary>
        /// The bulk fill runs first, and the two header values then override whatever the row held.
        /// Reversing the order would let row data replace the header's first due date and proposal
        /// date.
        /// </summary>
        private void PreencherGrupoRecebimento(BrabevexEntryForm formGrupo, DataRow dadosGrupo)
        {
            Utilidades.PreencherCamposFormulario(formGrupo, dadosGrupo, false, false, true);
            Utilidades.PreencherCampoFormulario(formGrupo, componDgRecebimentosDataPrimeiroVencimento.Name, componDataPrimeiroVencimento.EKValue);
            Utilidades.PreencherCampoFormulario(formGrupo, "DataBaseReajuste", componDataProposta.EKValue);
        }

        /// <summary>
        /// Pushes the header's first due date into every existing receipt group by walking the
        /// expanded form's cursor once per grid row.
        /// </summary>
        private void AtualizarGruposRecebimentosConformeCabecalho()
        {
            //se já tem grupos de recebimentos (recebíveis), sobrepõe os campos com os daqui
            if (componDgRecebimentos.Objects.Count > 0)
            {
                BrabevexEntryForm formGrupo = componDgRecebimentos.GetExpandEntryForm().FormCompon;
                for (int indA = 0; indA < componDgRecebimentos.Objects.Count; indA++)
                {
                    //Só invoca o EditHandler se não estiver em modo edição!
                    //Foi identificado um problema onde, ao editar o recebimento 
                    //é preenchido o grid que traz os elementos do grupo. 
                    //Porém isso dispara o evento CkPreencher e mexe no grid dos elementos sobrepondo um evento pendente e direfentes elementos são apresentados
                    if (!Utilidades.ModoEdicao(formGrupo))
                    {
                        // Switches to edit mode only when the form is in expansion mode. The field
                        // is filled whenever the form is not already editing.
                        if (Utilidades.ModoExpansao(formGrupo))
                        {
                            formGrupo.EditHandler(null, null);
                        }
                        Utilidades.PreencherCampoFormulario(formGrupo, componDgRecebimentosDataPrimeiroVencimento.Name, componDataPrimeiroVencimento.EKValue);
                    }
                    // The cursor advances even when a row is skipped, so the loop count stays
                    // aligned with the grid rows.
                    formGrupo.MoveNextHandler(null, null);
                }
                //puxa da base de dados depois de editar todos teoricamente
                bool fonteDatabase = true;
                // After all rows are visited, the grid is reloaded from the database to show the
                // saved values.
                componDgRecebimentos.FillHandler(true, ref fonteDatabase);
            }
        }

        private void CrivoFormularioDisponivel()
        {
            // A missing, null or empty "Disponivel" entry falls back to false, so the form is
            // treated as unavailable.
            bool disponivel = Convert.ToBoolean(ObterInformacaoFormulario("Disponivel", false));

            if (!disponivel)
            {
                // The message includes the form's situation, shown as "(desconhecida)" when that
                // entry is missing or empty.
                Thread.Exception.Raise("OfficeManager",
                    (int)Exceptions.InconsistenciaPropostaVenda,
                    "O formulário não está disponível para ser utilizado. A situação atual do formulário informado é " + ObterInformacaoFormulario("Situacao", "(desconhecida)"));

                throw new System.Exception(Thread.Exception.FullDescription);
            }
        }

        private void CrivoFormularioTemCorretor()
        {
            // The broker key is read straight from InfoFormulario with LerString rather than
            // through ObterInformacao. A null or empty result fails the check.
            string corretorEk = UtilidadesGn.LerString(InfoFormulario, "CorretorEk");
            //se não tem corretor associado ao formulário informado, dá erro
            if (string.IsNullOrEmpty(corretorEk))
            {
                Thread.Exception.Raise("OfficeManager",
                    (int)Exceptions.InconsistenciaPropostaVenda,
                    "O formulário não tem corretor associado.");

                throw new System.Exception(Thread.Exception.FullDescription);
            }
        }
        /// <summary>
        /// Only shows a warning and never blocks. Both broker keys must be non-empty and differ
        /// before the message appears.
        /// </summary>
        private void AvisarSeCorretorReservaDiferenteCorretorFormulario()
        {
            string reservaCorrEk = componCorretorReserva.EKValue;
            string reservaCorrDescr = componCorretorReserva.PFValue;
            string formCorrEk = (string)ObterInformacaoFormulario("CorretorEk", string.Empty);
            string formCorrDescr = (string)ObterInformacaoFormulario("CorretorDescricao", string.Empty);
            //se (corretor da reserva opcional) tem reserva, e essa reserva tem um corretor, e esse corretor é diferente do corretor do formulário
            if (!string.IsNullOrEmpty(reservaCorrEk)
                && !string.IsNullOrEmpty(formCorrEk)
                && reservaCorrEk != formCorrEk)
            {
                string msg = string.Format("Atenção: o corretor do formulário é diferente do corretor da reserva."
                        + "{0}Formulário: {1}"
                        + "{0}Reserva: {2}"
                        , System.Environment.NewLine, formCorrDescr, reservaCorrDescr);
                MessageBox.Show(this, msg, Text);
            }
        }

        private void AvisarSeUnidadeTiverAlerta()
        {
            // An absent or empty alert produces no message.
            string alerta = (string)ObterInformacaoUnidade("Alerta", string.Empty);
            if (!string.IsNullOrEmpty(alerta))
            {
                string msg = "Alerta: " + alerta;
                MessageBox.Show(this, msg, Text);
            }
        }

        /// <summary>
        /// Runs only when the sold-unit field holds a positive integer. Otherwise the unit fields
        /// are left untouched.
        /// </summary>
        private void PreencherDadosUnidades()
        {
            if (Utilidades.ObterValorCampoInteiro(componUnidadeVendida) > 0)
            {
                componUnidadeSituacao.Validate(ObterInformacaoUnidade("Situacao", string.Empty));
                componUnidadeCodigo.Validate(ObterInformacaoUnidade("Codigo", string.Empty));
                componUnidadeQuadra.Validate(ObterInformacaoUnidade("Quadra", string.Empty));
                componUnidadeRegiao.Validate(ObterInformacaoUnidade("Regiao", string.Empty));
                // Area and table value are converted to decimal and rounded to two places. A
                // missing entry yields 0.0m, which becomes 0.00.
                componUnidadeAreaUtil.Validate(Math.Round(Convert.ToDecimal(ObterInformacaoUnidade("AreaUtil", 0.0m)), 2));
                componUnidadeValorTabela.Validate(Math.Round(Convert.ToDecimal(ObterInformacaoUnidade("ValorTabela", 0.0m)), 2));
                componProspeccaoReserva.Validate(ObterInformacaoUnidade(componProspeccaoReserva.Name, string.Empty));
                componDataHoraReserva.Validate(ObterInformacaoUnidade(componDataHoraReserva.Name, string.Empty));
                componObservacaoReserva.Validate(ObterInformacaoUnidade(componObservacaoReserva.Name, string.Empty));
                componCorretorReserva.Validate(ObterInformacaoUnidade(componCorretorReserva.Name, string.Empty));
                // Both commissioned-broker fields copy the reserve broker's key, so this must
                // follow the validation of the reserve-broker field on the line before.
                componCorretorComissionado.Validate(componCorretorReserva.EKValue);
                componCorretorComissionadoCopia.Validate(componCorretorReserva.EKValue);
                componCoordenadorComissionado.Validate(ObterInformacaoUnidade(componCoordenadorComissionado.Name, string.Empty));
                componObservacao.Validate(ObterInformacaoUnidade("ObservacaoPropostaVenda", string.Empty));
                // The total receives the raw table value without the rounding applied to the
                // unit's own table-value field.
                componValorTotalUnidades.Validate(ObterInformacaoUnidade("ValorTabela", 0.0m));
            }
        }

        private object ObterInformacaoUnidade(string key, object defaultValue)
        {
            return ObterInformacao(InfoUnidade, key, defaultValue);
        }
        private object ObterInformacaoFormulario(string key, object defaultValue)
        {
            return ObterInformacao(InfoFormulario, key, defaultValue);
        }

        /// <summary>
        /// Returns the default when the source is null, the key is absent, or the stored value is
        /// null or renders as an empty string. For example, a stored "" for "Situacao" yields the
        /// caller's "(desconhecida)". A stored 0 is kept, because "0" is not empty.
        /// </summary>
        private object ObterInformacao(BrabevexHashTable fonte, string key, object defaultValue)
        {
            object value = defaultValue;

            if (fonte != null && fonte.ContainsKey(key))
            {
                value = fonte[key];

                if (value == null || value.ToString() == string.Empty)
                {
                    value = defaultValue;
                }
            }
            return value;
        }
        private void CrivoPossibilidadeEdicao()
        {
            // The record's integer id is the only input to the editability decision.
            if (!VerificarPossibilidadeEdicao(Utilidades.ObterValorCampoInteiro(componAutoId)))
            {
                Thread.Exception.Raise("OfficeManager",
                    (int)Exceptions.EdicaoPropostaNaoPermitidaSituacao,
                    "Esta proposta não pode ser editada porque é de uma situação não editável ou por estar contratada ou a entrada já foi recebida.");

                throw new System.Exception(Thread.Exception.FullDescription);
            }
        }
        private void CrivoCorretorAtivo()
        {
            // The active flag matters only when a broker is identified. With no broker in either
            // field, the check passes regardless of InfoCorretor.
            bool temCorretor = IdentificarCorretorComissionado() > 0;
            bool ativo = UtilidadesGn.LerBoolean(InfoCorretor, "Ativo");
            if (temCorretor && !ativo)
            {
                Thread.Exception.Raise("OfficeManager",
                    (int)Exceptions.CorretorDesativado,
                    "O corretor foi desativado.");

                throw new System.Exception(Thread.Exception.FullDescription);
            }
        }
        private int IdentificarCorretorComissionado()
        {
            // Prefers the main commissioned-broker field and falls back to its copy only when the
            // main one reads 0. If both read 0, the result is 0.
            int corrDoPasso;
            corrDoPasso = Utilidades.ObterValorCampoInteiro(componCorretorComissionado);
            if (corrDoPasso == 0)
            {
                corrDoPasso = Utilidades.ObterValorCampoInteiro(componCorretorComissionadoCopia);
            }

            return corrDoPasso;
        }
        private void PreencherCoordenador()
        {
            componCoordenadorComissionado.Validate(UtilidadesGn.LerString(InfoCorretor, componCoordenadorComissionado.Name));
        }

        /// <summary>
        /// Applies only when a client is set and ClienteJaTemProposta reports an earlier proposal
        /// for it, with the current record id passed along. It then requires a successful
        /// authentication by a user allowed to approve such proposals.
        /// </summary>
        private void CrivoSeClienteJaTemPropostaApenasAlgunsUsuariosPodemProsseguir()
        {
            int cliente = Utilidades.ObterValorCampoInteiro(this.componClienteProposta);
            int autoid = Utilidades.ObterValorCampoInteiro(this.componAutoId);

            if (cliente > 0)
            {
                if (ClienteJaTemProposta(cliente, autoid))
                {
                    // The authentication dialog returns its results through the form's
                    // ActivationInfo.CustomValue, which the next three reads depend on.
                    Utilidades.ChamarFormularioAcao("ActDialogoAutenticacao", "PelsaZa.OfficeManager.Fronteira", this.FormCompon, this.Thread);
                    bool autenticou = UtilidadesGn.LerBoolean(this.FormCompon.ActivationInfo.CustomValue, "AUTENTICOU");
                    string usuario = UtilidadesGn.LerString(this.FormCompon.ActivationInfo.CustomValue, "USUARIO");
                    string senha = UtilidadesGn.LerString(this.FormCompon.ActivationInfo.CustomValue, "SENHA");

                    //verificar se autenticou
                    if (!autenticou)
                    {
                        // A failed authentication and an unauthorised user raise the same
                        // exception code but with different messages.
                        Thread.Exception.Raise("OfficeManager",
                            (int)Exceptions.EdicaoPropostaNaoPermitidaSituacao,
                            "Autenticação sem sucesso.");
                        throw new System.Exception(Thread.Exception.FullDescription);
                    }

                    // The credentials typed in the dialog are checked again here, so
                    // authenticating alone is not enough to proceed.
                    if (!UsuarioAutorizadorPropostasMesmoCliente(usuario, senha))
                    {
                        Thread.Exception.Raise("OfficeManager",
                            (int)Exceptions.EdicaoPropostaNaoPermitidaSituacao,
                            "Para cadastrar uma nova proposta de venda para um cliente que jé tem uma proposta anterior, é necessária a autorização de um usuário com permissão para isso.");

                        throw new System.Exception(Thread.Exception.FullDescription);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container when disposing is true, then defers to the
        /// base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
