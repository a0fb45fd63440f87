using System;
using System.Text;
using System.Collections.Generic;



namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Descritor do registro que pode ser utilizado por cada observação de cada registro do bloco E.
    /// </summary>
    public class RegistroE300 : ModeloRegistro
    {
        #region Instâncias

        #region Propriedades

        private RegistroE001 _paiE001;
        private List<RegistroE310> listaRegistrosE310 = new List<RegistroE310>();

        #endregion Propriedades

        #region Campos de serviço
        /// <summary>
        /// Campo 02 - Sigla da Unidade da Federação Tabela de Unidades da Federação, conforme a Tabela 4.1.1 do Guia Prático EFD ICMS IPI.
        /// </summary>
        public string UF;
        /// <summary>
        /// Campo 03 - Data inicial da apuração (ddmmaaaa).
        /// </summary>
        public DateTime InicioPeriodo;
        /// <summary>
        /// Campo 04 - Data final da apuração (ddmmaaaa). 
        /// </summary>
        public DateTime FimPeriodo;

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
                List<ModeloRegistro> filhos = new List<ModeloRegistro>();
                filhos.AddRange(RegistrosE310);

                return filhos.ToArray();
            }
        }

        /// <summary>
        /// Retorna o pai.
        /// </summary>
        public RegistroE001 PaiE001
        {
            get { return _paiE001; }
        }

        /// <summary>
        /// Registros E310.
        /// </summary>
        public RegistroE310[] RegistrosE310
        {
            get { return listaRegistrosE310.ToArray(); }
        }

        /// <summary>
        /// SPED Fiscal passou a trabalhar com E300 apenas a partir de jan/16
        /// </summary>
        public bool DeveSerGerado
        {
            get
            {
                // The record is to be produced only when the reporting period starts on or after 1
                // January 2016.
                return PaiE001.PaiBlocoE.Builder.Periodo.DataInicio >= new DateTime(2016, 1, 1);
            }
        }
        #endregion Propriedades

        #region Métodos de Instância

        #region Construtor

        /// <summary>
        /// Construtor que inicializa o registro, definindo o pai.
        /// </summary>
        /// <param name="pai">Registro Pai</param>
        public RegistroE300(RegistroE001 pai)
            : base("E300")
        {
            _paiE001 = pai;
        }
        #endregion Construtor

        public void AdicionarRegistroE310(RegistroE310 e310)
        {
            // Duplicates are skipped by Equals, so the same instance is never listed twice.
            if (!listaRegistrosE310.Contains(e310))
                listaRegistrosE310.Add(e310);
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
            PreencherCampo(sb, UF);
            PreencherCampo(sb, InicioPeriodo);
            PreencherCampo(sb, FimPeriodo);
            PreencherFim(sb);
            // Each E310 is written right after this header line, in insertion order.
            foreach (ModeloRegistro mr in Filhos)
                sb.Append(mr.ToString());
            return sb.ToString();
        }
        #endregion
    }
}
