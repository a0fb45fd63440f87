using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brabevex.Client.Component;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Context;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using Brabevex.Context;
using PelsaZa.OfficeManager;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE;
using PelsaZa.SGE.ControleCl;
using PelsaZa.SGE.NotasFiscais.Fronteira;
using PelsaZa.SGE.NotasFiscais.Relatorio;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    #region FrmNotaFiscalSaida
    /// <summary>
    /// Description   : Classe que define o form para nota fical de saída (NFE, NFSC, NFST)
    /// Id            : 5807
    /// Alias         : NFNS
    /// Code          : NotaFiscalSaida
    /// Table         : SGE_NOTA_FISCAL
    /// </summary>
    public partial class FrmNotaFiscalSaida : FrmBrabevexDataEntry, IFrmBrabevexNet
    {
        #region Metodos

        #region VerificarRedefinirObrigatoriedadeCamposAbaTransporte
        /// <summary>
        /// Verifica os campos da aba transporte e redefine a sua obrigatoriedade DYNT-13439.
        /// </summary>
        public void VerificarRedefinirObrigatoriedadeCamposAbaTransporte()
        {
            // If any one of sender, recipient or redispatch has text, both grids become required.
            // If all three are empty, both stop being required. The setting reflects the fields
            // only as they are at the time of the call.
            if (!cpoRemetente.Text.Equals(string.Empty)
                || !cpoDestinatario.Text.Equals(string.Empty)
                || !cpoRedespacho.Text.Equals(string.Empty))
            {
                componDgDocumentosOriginarios.Required = true;
                componDgVeiculos.Required = true;
            }
            else
            {
                componDgDocumentosOriginarios.Required = false;
                componDgVeiculos.Required = false;
            }
        }
        #endregion

        #region Sugestões

        #region SugerirCFOP
        /// <summary>
        /// Atribui ao campo de CFOP da nota a sugestão de CFOP informada
        /// e sugere a descrição do CFOP
        /// </summary>
        /// <param name="ekCFOP">Ek do CPOC a ser definido como sugestão</param>
        private void SugerirCFOP(string ekCFOP)
        {
            // The CFOP is set before the description is suggested, because the description is
            // looked up from the value now in the CFOP field.
            componCfopNota.Validate(ekCFOP);
            SugerirDescricaoCFOP();
        }
        #endregion

        #region SugerirDescricaoCFOP
        /// <summary>
        /// Atribui a sugestão de descrição do CFOP ao campo para descrição do CFOP da nota
        /// </summary>
        private void SugerirDescricaoCFOP()
        {
            int valor = OfficeManager.ControleCl.Utilidades.ObterValorCampoInteiro(componCfopNota);
            // A value of zero or less means no CFOP is filled in. The description field is then
            // left unchanged.
            if (valor > 0)
            {
                componDescricaoCFOP.Validate(ObterDescricaoCFOP(valor));
            }
        }
        #endregion

        #region Métodos SugerirCampoConfirguracaoTipoOperacao
        /// <summary>
        /// Atribui a sugestão de finalidade de emissão definida no Tipo de Operação
        /// </summary>
        private void SugerirFinalidadeEmissaoTipoOperacao()
        {
            // Each suggestion below leaves its field unchanged when no operation type is loaded or
            // the operation type does not define that key.
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("FinalidadeEmissao"))
            {
                componFinalidadeEmissao.Validate(infTipoOperacao["FinalidadeEmissao"]);
                // The number field's behaviour is applied again right after the purpose changes.
                // This happens only when a purpose was suggested.
                this.TratarComportamentoCampoNumero();
            }
        }

        /// <summary>
        /// Atribui a sugestão de modelo de documento definido no Tipo de Operação
        /// </summary>
        private void SugerirModeloTipoOperacao()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("ModeloDocumento"))
            {
                componModeloDocumento.Validate(infTipoOperacao["ModeloDocumento"]);
            }
        }

        /// <summary>
        /// Atribui a sugestão da série definida no Tipo de Operação
        /// </summary>
        private void SugerirSerieTipoOperacao()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("SeriePadrao"))
            {
                componSerie.Validate(infTipoOperacao["SeriePadrao"]);
            }
        }

        /// <summary>
        /// Atribui a sugestão da situação fiscal definida no Tipo de Operação
        /// </summary>
        private void SugerirSituacaoFiscal()
        {
            if (infTipoOperacao != null && infTipoOperacao.ContainsKey("SituacaoFiscalPadrao"))
            {
                componSituacaoFiscal.Validate(infTipoOperacao["SituacaoFiscalPadrao"]);
            }
        }
        #endregion
        #endregion
        #endregion

        #region Métodos Síncronos

        #region OcultarColunaCFOp
        private void OcultarColunaCFOp()
        {
            for (int i = 0; i < dgProdutos.Columns.Count; i++)
            {
                // Only the first column whose header starts with "CFOP", ignoring case, is hidden.
                // The break leaves any later matching column visible. Width 0 hides the column but
                // keeps it in the grid.
                if (dgProdutos.Columns[i].Text.StartsWith("CFOP", StringComparison.InvariantCultureIgnoreCase))
                {
                    dgProdutos.Columns[i].Width = 0;
                    break;
                }
            }
        }
        #endregion

        #region CrivoItensSimplesRemessa
        /// <summary>
        /// Verifica se o crivo informou erro de simples remessa nos itens do produto.
        /// Caso sim, sobe o erro informando que foi violado o simples remessa.
        /// </summary>
        private void CrivoItensSimplesRemessa()
        {
            BrabevexHashTable mensagemCrivo = FormCompon.ActivationInfo.CustomValue;

            // Screening reports this error only under this key. Without the key the method does
            // nothing and the form goes on.
            if(mensagemCrivo.ContainsKey("ErroSimplesRemessaItemProduto"))
            {
                string mensagem = Convert.ToString(mensagemCrivo["ErroSimplesRemessaItemProduto"]);
                // The error is raised first so that FullDescription, read on the next line, holds
                // this message. The throw then stops whatever step called the screening check.
                Thread.Exception.Raise("OfficeManager", 1, mensagem);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        #endregion

        #region TotalizarValorGrid
        private decimal TotalizarValorGrid(BrabevexGrid grid, String nomeCampoDecimal)
        {
            // For example, rows of 10.50 and 4.25 plus a row marked EXCLUDE holding 3.00 give a
            // total of 14.75. With no rows, or with every row excluded, the total is 0.
            decimal total = 0;
            decimal[] valores = ObterValoresGrid(grid, nomeCampoDecimal);
            foreach (decimal f in valores)
            {
                total += f;
            }
            return total;
        }
        #endregion

        #region ObterValoresGrid
        private decimal[] ObterValoresGrid(BrabevexGrid grid, String nomeCampoDecimal)
        {
            List<decimal> valores = new List<decimal>();
            foreach (BrabevexDataObject dataObject in grid.Objects)
            {
                // Rows marked EXCLUDE are skipped, so totals count only the rows that stay in the
                // grid. An empty grid gives an empty array.
                if (dataObject.Event != Brabevex.Event.TELOSOBJECT_EVENT_TYPE.EXCLUDE)
                {
                    valores.Add(UtilidadesGn.LerDecimal(Get(dataObject), nomeCampoDecimal));
                }
            }
            return valores.ToArray();
        }
        #endregion

        #region Get
        private BrabevexHashTable Get(BrabevexDataObject obj)
        {
            // The row value may be null, DBNull or some other type. Anything that is not a
            // BrabevexHashTable becomes an empty table, so LerDecimal reads from an empty table and
            // the cast below is never reached.
            object objCustomValue = obj.BrabevexRowView.Row["BrabevexObj_Lg"];
            if (objCustomValue == null
                || objCustomValue == DBNull.Value
                || !(objCustomValue is BrabevexHashTable))
            {
                return new BrabevexHashTable();
            }
            else
            {
                return (BrabevexHashTable)obj.BrabevexRowView.Row["BrabevexObj_Lg"];
            }
        }
        #endregion
        #endregion

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Designer-owned components are released only on an explicit dispose, not from the
            // finalizer path. The base class is always disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
    #endregion
}
