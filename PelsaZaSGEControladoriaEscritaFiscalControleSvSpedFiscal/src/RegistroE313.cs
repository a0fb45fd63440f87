using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Descritor do registro que pode ser utilizado por cada observação de cada registro do bloco E.
    /// </summary>
    public class RegistroE313 : ModeloRegistro
    {
        #region Instâncias

        #region Propriedades
        /// <summary>
        /// Parent is kept only for navigation; this record has no children of its own.
        /// </summary>
        private RegistroE311 _paiE311;

        #endregion Propriedades

        #region Campos de serviço
        /// <summary>
        /// Código do participante.
        /// </summary>
        public string CodigoParticipante;
        /// <summary>
        /// Código do modelo do documento fiscal, conforme a Tabela 4.1.1.
        /// </summary>
        public string Modelo;
        /// <summary>
        /// Série do documento fiscal.
        /// </summary>
        public string Serie;
        /// Campo: Número do documento fiscal.
        public string Numero;
        /// <summary>
        /// Chave da Nota Fiscal Eletrônica.
        /// </summary>
        public string ChaveEletronica;
        /// <summary>
        /// Data da emissão dos documentos.
        /// </summary>
        public DateTime Data;
        /// <summary>
        /// Código do item (campo 02 do Registro 0200).
        /// </summary>
        public string CodigoItem;
        /// <summary>
        /// Valor do ajuste.
        /// </summary>
        public Decimal ValorAjuste;
        #endregion Campos de serviço

        #endregion Instâncias

        #region Propriedades

        /// <summary>
        /// Retorna os filhos deste registro. 
        /// </summary>
        public override ModeloRegistro[] Filhos
        {
            get
            {
                return null;
            }
        }
        /// <summary>
        /// Retorna o pai.
        /// </summary>
        public RegistroE311 PaiE311
        {
            get
            {
                return _paiE311;
            }
        }

        #endregion Propriedades

        #region Métodos de Instância

        #region Construtor

        /// <summary>
        /// Construtor que inicializa o registro, definindo o pai.
        /// </summary>
        /// <param name="pai">Registro Pai</param>
        public RegistroE313(RegistroE311 pai)
            : base("E313")
        {
            // The parent is stored but never checked for null here.
            _paiE311 = pai;
        }
        #endregion Construtor


        /// <summary>
        /// Retorna o string que representa o regsitro de acordo com o arquivo do SPED.
        /// </summary>
        /// <returns>String contendo os campos e valores do registro.</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            // Field order here fixes the column order of the line; reordering these calls changes
            // which value lands in which column.
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoParticipante);
            PreencherCampo(sb, Modelo);
            PreencherCampo(sb, Serie);
            // This empty field is emitted between the series and the number, so the output keeps
            // one more column than the declared members.
            PreencherCampo(sb, String.Empty);
            PreencherCampo(sb, Numero);
            PreencherCampo(sb, ChaveEletronica);
            PreencherCampo(sb, Data);
            PreencherCampo(sb, CodigoItem);
            PreencherCampo(sb, ValorAjuste);
            PreencherFim(sb);
            return sb.ToString();
        }
        #endregion
    }
}
