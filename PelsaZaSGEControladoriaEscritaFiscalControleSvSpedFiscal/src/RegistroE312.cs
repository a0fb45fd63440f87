using System;
using System.Text;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Descritor do registro que pode ser utilizado por cada observação de cada registro do bloco E.
    /// </summary>
    public class RegistroE312 : ModeloRegistro
    {
        #region Instâncias

        #region Propriedades
        /// <summary>
        /// Reference to the E311 adjustment this process detail belongs to.
        /// </summary>
        private RegistroE311 _paiE311;

        #endregion Propriedades

        #region Campos de serviço
        /// <summary>
        /// Número do documento de arrecadação.
        /// </summary>
        public string NumeroDA;
        /// <summary>
        /// Número do Processo /Auto de Infração ao qual o ajuste está vinculado.
        /// </summary>
        public string NumeroProcesso;
        /// <summary>
        /// Indicador de origem do processo: Tabela indicador de origem do processo:
        /// 1  -  Justiça Federal
        /// 2  -  Justiça Estadual
        /// 3  -  Secretaria Estadual de Fazenda / SEFAZ
        /// 9  -  Outros
        /// </summary>
        public string IndicadorOrigemProcesso;
        /// <summary>
        /// Descrição Resumida do Processo que embasou o lançamento (Limitado a 255 caracteres).
        /// </summary>
        public string ResumoProcesso;
        /// <summary>
        /// Descrição complementar do Auto de Infração.
        /// </summary>
        public string DescricoComplementar;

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
        public RegistroE312(RegistroE311 pai)
            : base("E312")
        {
            // The parent is stored as given; adding the record to the parent's list is done
            // separately through AdicionarRegistroE312.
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
            // Columns are written in declaration order; the origin indicator is written as given,
            // with no check against the listed codes.
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, NumeroDA);
            PreencherCampo(sb, NumeroProcesso);
            PreencherCampo(sb, IndicadorOrigemProcesso);
            PreencherCampo(sb, ResumoProcesso);
            PreencherCampo(sb, DescricoComplementar);
            PreencherFim(sb);
            return sb.ToString();
        }
        #endregion
    }
}
