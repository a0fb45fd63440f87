/*
 * Closes Bloco 0 with a line holding its record code and the number of lines that the parent block
 * reports. The record has no children and no fields of its own; everything it writes comes from
 * the parent passed to the constructor.
 */
using System;
using System.Text;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>///Registro 0990: Encerramento do Bloco 0///</summary>
    public class Registro0990 : ModeloRegistro
    {
        #region Atributos
        Bloco0 _paiBloco0 = null;

        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }

        public Bloco0 PaiBloco0
        {
            get
            {
                return _paiBloco0;
            }
        }
        #endregion

        #region Construtores
        ///<summary>
        ///Construtor
        ///</summary>
        ///<param name="paiBloco0">Registro Pai (Bloco 0)</param>
        public Registro0990(Bloco0 paiBloco0)
            : base("0990")
        {
            // The parent must not be null, because ToString dereferences it.
            _paiBloco0 = paiBloco0;
        }
        #endregion

        #region INTERFACES: Object

        ///<summary>
        ///Formatar valores do registro
        ///</summary>
        ///<returns>Registro formatado</returns>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();

            PreencherInicio(builder);

            PreencherCampo(builder, CodigoRegistro);
            // The count is read from the parent at the moment of formatting, so it reflects the
            // block's state when ToString is called, not when this record was created.
            PreencherCampo(builder, PaiBloco0.QuantidadeLinhasBloco);

            PreencherFim(builder);

            return builder.ToString();
        }
        #endregion
    }
}
