using System;
using System.Collections.Generic;
using System.Text;



namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Opening record of block K; its movement indicator depends on whether any K100 was added.
    /// </summary>
    public class RegistroK001 : ModeloRegistro
    {
        #region Instâncias
        #region Propriedades
        /// <summary>
        /// Campo onde fica armazenado o pai deste campo.
        /// </summary>
        private BlocoK _paiBlocoK;
        private List<RegistroK100> listaRegistrosK100 = new List<RegistroK100>();

        #endregion Propriedades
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
                filhos.AddRange(RegistrosK100);

                return filhos.ToArray();
            }
        }
        /// <summary>
        /// Retorna o pai deste registro.
        /// </summary>
        public BlocoK PaiBlocoK
        {
            get { return _paiBlocoK; }
        }
        public RegistroK100[] RegistrosK100
        {
            get { return listaRegistrosK100.ToArray(); }
        }

        /// <summary>
        /// Retorna o número de casas decimais padrao para o bloco K.
        /// </summary>
        public int CasasDecimaisBlocoK
        {
            get
            {
                // Períodos anteriores a 2019 usam 3 casas decimais; a partir de 2019, 6.
                int casas = 6;
                // Example: a period starting in December 2018 gives 3 decimal places, and one
                // starting in January 2019 gives 6.
                if (PaiBlocoK.Builder.Periodo.DataInicio < new DateTime(2019, 1, 1))
                    casas = 3;
                return casas;
            }
        }

        /// <summary>
        /// Indicador de movimento: 0- Bloco com dados informados; 1- Bloco sem dados informados.
        /// </summary>
        public string IndicadorMovimento
        {
            get
            {
                // "0" when at least one K100 exists, "1" when the list is empty.
                return Filhos.Length > 0 ? "0" : "1";
            }
        }
        #endregion Propriedades

        #region Métodos de Instância
        #region Construtor
        /// <summary>
        /// Contrutor que inicializa o registro definindo o pai.
        /// </summary>
        /// <param name="blocoPai"></param>
        public RegistroK001(BlocoK blocoPai)
            : base("K001")
        {
            _paiBlocoK = blocoPai;
        }
        #endregion Construtor

        public void AdicionarRegistroK100(RegistroK100 K100)
        {
            if (!listaRegistrosK100.Contains(K100))
                listaRegistrosK100.Add(K100);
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
            PreencherCampo(sb, IndicadorMovimento);
            PreencherFim(sb);
            foreach (ModeloRegistro mr in Filhos)
                sb.Append(mr.ToString());
            return sb.ToString();
        }
        #endregion
    }
}
