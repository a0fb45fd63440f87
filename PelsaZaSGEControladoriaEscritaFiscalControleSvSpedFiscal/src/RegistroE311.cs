using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Descritor do registro que pode ser utilizado por cada observação de cada registro do bloco E.
    /// </summary>
    public class RegistroE311 : ModeloRegistro
    {
        #region Instâncias

        #region Propriedades
        private RegistroE310 _paiE310;
        private ArrayList listaRegistrosE312 = new ArrayList();
        private ArrayList listaRegistrosE313 = new ArrayList();

        #endregion Propriedades

        #region Campos de serviço
        /// <summary>
        /// Descrição complementar do ajuste do débito ou do crédito.
        /// </summary>
        public string DescricaoComplementar;
        /// <summary>
        /// Valor do Ajuste.
        /// </summary>
        public Decimal ValorAjuste;
        /// <summary>
        /// Sigla da Unidade da Federação que inicia o código do ajuste.
        /// </summary>
        public string UF;
        public string TipoApuracao;
        public string IndicadorUtilizacao;
        public string Sequencia;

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
                ArrayList al = new ArrayList();
                al.AddRange(listaRegistrosE312);
                al.AddRange(listaRegistrosE313);

                // Children are written with all E312 records first, then all E313 records,
                // whatever order they were added in.
                return (ModeloRegistro[])al.ToArray(typeof(ModeloRegistro));
            }
        }
        /// <summary>
        /// Retorna o pai.
        /// </summary>
        public RegistroE310 PaiE310
        {
            get
            {
                return _paiE310;
            }
        }

        public RegistroE312[] RegistrosE312
        {
            get
            {
                return (RegistroE312[])listaRegistrosE312.ToArray(typeof(RegistroE312));
            }
        }
        public RegistroE313[] RegistrosE313
        {
            get
            {
                return (RegistroE313[])listaRegistrosE313.ToArray(typeof(RegistroE313));
            }
        }
        /// <summary>
        /// Gera o codigo de ajuste a partir das propriedades.
        /// </summary>
        public string CodigoAjuste
        {
            get
            {
                // The adjustment code is the plain concatenation of the four parts; a null part
                // adds nothing. E310 totals group adjustments by TipoApuracao and
                // IndicadorUtilizacao, so those two must hold the single characters it compares
                // against.
                return UF + TipoApuracao + IndicadorUtilizacao + Sequencia;
            }
        }
        #endregion Propriedades

        #region Métodos de Instância

        #region Construtor

        /// <summary>
        /// Construtor que inicializa o registro, definindo o pai.
        /// </summary>
        /// <param name="pai">Registro Pai</param>
        public RegistroE311(RegistroE310 pai)
            : base("E311")
        {
            _paiE310 = pai;
        }
        #endregion Construtor

        public void AdicionarRegistroE312(RegistroE312 _e312)
        {
            // Contains uses Equals, so an already listed instance is not added twice.
            if (!listaRegistrosE312.Contains(_e312))
                listaRegistrosE312.Add(_e312);
        }
        public void AdicionarRegistroE313(RegistroE313 _e313)
        {
            if (!listaRegistrosE313.Contains(_e313))
                listaRegistrosE313.Add(_e313);
        }

        /// <summary>
        /// Retorna o string que representa o regsitro de acordo com o arquivo do SPED.
        /// </summary>
        /// <returns>String contendo os campos e valores do registro.</returns>
        public override String ToString()
        {
            StringBuilder sb = new StringBuilder();
            PreencherInicio(sb);
            PreencherCampo(sb, CodigoRegistro);
            PreencherCampo(sb, CodigoAjuste);
            PreencherCampo(sb, DescricaoComplementar);
            PreencherCampo(sb, ValorAjuste);
            PreencherFim(sb);
            // The children are appended right after this record's own line, keeping the
            // parent-before-children order of the file.
            foreach (ModeloRegistro mr in Filhos)
                sb.Append(mr.ToString());
            return sb.ToString();
        }
        #endregion
    }
}
