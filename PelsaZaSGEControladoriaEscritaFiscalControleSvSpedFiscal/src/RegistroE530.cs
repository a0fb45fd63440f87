/*
 * Holds one IPI adjustment entry under E500 and writes its six fields after the record code in
 * declaration order. Registro E520 reads Tipo and Valor from these entries: Valor is added to
 * other debits when Tipo is "0" and to other credits when Tipo is "1". The record has no children.
 */
using System;
using System.Text;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro E530: Ajustes da apuração do IPI
    /// </summary>
    public class RegistroE530 : ModeloRegistro
    {
        #region Atributos
        RegistroE500 _paiE500 = null;

        /// <summary>
        /// Tipo must be exactly "0" or "1" for Valor to count in E520; any other value is still
        /// written but is left out of both sums.
        /// </summary>
        public String Tipo;
        /// <summary>
        /// Valor is summed as given, so a negative value lowers whichever E520 total it falls into.
        /// </summary>
        public decimal Valor;
        public String Codigo;
        public String IndicadorOrigem;
        public String DocumentoNumero;
        public String Descricao;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public RegistroE500 PaiE500
        {
            get
            {
                return _paiE500;
            }
        }
        #endregion

        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        public RegistroE530(RegistroE500 pai)
            : base("E530")
        {
            // The parent is only stored here; E520 reaches these entries through the parent's
            // RegistrosE530.
            _paiE500 = pai;
        }
        #endregion

        #region INTERFACES: Object
        ///<summary>
        ///Formatar valores do registro
        ///</summary>
        ///<returns>Registro formatado</returns>
        public override String ToString()
        {
            StringBuilder builder = new StringBuilder();
            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            PreencherCampo(builder, Tipo);
            PreencherCampo(builder, Valor);
            PreencherCampo(builder, Codigo);
            PreencherCampo(builder, IndicadorOrigem);
            PreencherCampo(builder, DocumentoNumero);
            PreencherCampo(builder, Descricao);

            PreencherFim(builder);
            return builder.ToString();
        }
        #endregion
    }
}
