using System;
using System.Collections;
using System.Text;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
    /// <summary>
    /// Registro - Redução Z. Este registro contém os totais de reduções Z e outros campos que eventualmente não constam do Registro Operacional (E01);
    /// </summary>
    public class RegistroC405 : ModeloRegistro
    {
        #region Instâncias

        #region Campos de serviço
        /// <summary>
        /// Data do movimento a que se refere a Redução Z.
        /// </summary>
        public DateTime Data;
        /// <summary>
        /// Contador de Reinício de Operação.
        /// </summary>
        public int ContadorReinicioOperacao;
        /// <summary>
        /// Contador de Redução Z.
        /// </summary>
        public int ContadorReducaoZ;
        /// <summary>
        /// Número do Contador de Ordem de Operação (COO) na Redução.
        /// </summary>
        public int NumeroContadorOrdemOperacao;
        /// <summary>
        /// Valor do Grande Total Final.
        /// </summary>
        public decimal ValorGrandeTotalFinal;
        #endregion Campos de serviço
        #region Propriedades
        private RegistroC400 _paiC400;
        private ArrayList listaRegistrosC420 = new ArrayList();
        private ArrayList listaRegistrosC460 = new ArrayList();
        private ArrayList listaRegistrosC490 = new ArrayList();
        /// <summary>
        /// Created in the constructor, so it is never null for this record.
        /// </summary>
        private RegistroC410 c410;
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
                ArrayList al = new ArrayList();
                // C410 always comes first and is included even when nothing was set on it, since
                // the constructor always creates it.
                al.Add(c410);
                al.AddRange(listaRegistrosC420);
                al.AddRange(listaRegistrosC460);
                al.AddRange(listaRegistrosC490);

                return (ModeloRegistro[])al.ToArray(typeof(ModeloRegistro));
            }
        }

        /// <summary>
        /// Retorna o registro pai.
        /// </summary>
        public RegistroC400 PaiC400
        {
            get { return _paiC400; }
        }

        /// <summary>
        /// Retorna os registros C420.
        /// </summary>
        public RegistroC420[] RegistrosC420
        {
            get { return (RegistroC420[])listaRegistrosC420.ToArray(typeof(RegistroC420)); }
        }

        /// <summary>
        /// Retorna os registros C460.
        /// </summary>
        public RegistroC460[] RegistrosC460
        {
            get { return (RegistroC460[])listaRegistrosC460.ToArray(typeof(RegistroC460)); }
        }

        /// <summary>
        /// Retorna os registros C490.
        /// </summary>
        public RegistroC490[] RegistrosC490
        {
            get { return (RegistroC490[])listaRegistrosC490.ToArray(typeof(RegistroC490)); }
        }

        public decimal ValorVendaBruta
        {
            get
            {
                decimal vendaBruta = 0;
                foreach (RegistroC420 c420 in this.listaRegistrosC420)
                {
                    // Only C420 totalizers that InteressaVendaBruta accepts add to the gross sale;
                    // the rest are left out.
                    if (c420.InteressaVendaBruta())
                    {
                        vendaBruta += c420.ValorAcumulado;
                    }
                }
                return vendaBruta;
            }
        }

        #endregion Propriedades

        #region Métodos de Instância

        #region Construtor

        /// <summary>
        /// Construtor que inicializa o registro, definindo o pai.
        /// </summary>
        /// <param name="pai">Registro Pai</param>
        public RegistroC405(RegistroC400 pai)
            : base("C405")
        {
            _paiC400 = pai;
            // The C410 child is created together with this record, so every Z-reduction has one.
            this.c410 = new RegistroC410(this);
        }
        #endregion Construtor

        /// <summary>
        /// Informa um registro C420 para a lista.
        /// </summary>
        /// <param name="c420">Registro C420 a ser informado.</param>
        public void AdicionarRegistroC420(RegistroC420 c420)
        {
            if (!listaRegistrosC420.Contains(c420))
                listaRegistrosC420.Add(c420);
        }

        /// <summary>
        /// Informa um registro C460 para a lista.
        /// </summary>
        /// <param name="c460">Registro C460 a ser informado.</param>
        public void AdicionarRegistroC460(RegistroC460 c460)
        {
            if (!listaRegistrosC460.Contains(c460))
                listaRegistrosC460.Add(c460);
        }

        /// <summary>
        /// Informa um registro C490 para a lista.
        /// </summary>
        /// <param name="c490">Registro C490 a ser informado.</param>
        public void AdicionarRegistroC490(RegistroC490 c490)
        {
            if (!listaRegistrosC490.Contains(c490))
                listaRegistrosC490.Add(c490);
        }

        /// <summary>
        /// Encontra o registro C420 correspondente ao parâmetro informado.
        /// </summary>
        /// <returns>Registro C420 ou null, caso não encontre.</returns>
        public RegistroC420 EncontrarRegistroC420(string cstICMS, decimal aliquotaICMS)
        {
            // Lookup goes by the generated totalizer code, so two CST/rate pairs that produce the
            // same code return the same C420.
            string codigoTotalizadorParcial = RegistroC420.GerarCodigoTotalizadorParcial(cstICMS, aliquotaICMS);
            foreach (RegistroC420 c420 in this.listaRegistrosC420)
            {
                if (c420.CodigoTotalizadorParcial == codigoTotalizadorParcial)
                    return c420;
            }
            return null;
        }

        /// <summary>
        /// Encontra o registro C490 correspondente aos parâmetros informados.
        /// </summary>
        /// <param name="cstICMS">CST do registro C490.</param>
        /// <param name="cfop">CFOP do registro C490.</param>
        /// <param name="aliquotaICMS">Aliquota ICMS do registro.</param>
        /// <returns>Registro C490 ou null, caso não encontre.</returns>
        public RegistroC490 EncontrarRegistroC490(string cstICMS, string cfop, decimal aliquotaICMS)
        {
            RegistroC490 registroC490 = new RegistroC490(cstICMS, cfop, aliquotaICMS);
            // IndexOf relies on RegistroC490.Equals over CST, CFOP and rate; a temporary record is
            // built only to probe the list.
            int idx = this.listaRegistrosC490.IndexOf(registroC490);
            return idx >= 0 ? (RegistroC490)this.listaRegistrosC490[idx] : null;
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
            PreencherCampo(sb, Data);
            PreencherCampo(sb, ContadorReinicioOperacao);
            PreencherCampo(sb, ContadorReducaoZ);
            PreencherCampo(sb, NumeroContadorOrdemOperacao);
            PreencherCampo(sb, ValorGrandeTotalFinal);

            // The gross sale is written as a column and also decides below whether any children
            // are written.
            PreencherCampo(sb, this.ValorVendaBruta);

            PreencherFim(sb);
            // Os filhos só aparecem, caso a venda bruta seja maior que zero.
            if (this.ValorVendaBruta > 0)
                foreach (ModeloRegistro mr in Filhos)
                    sb.Append(mr.ToString());
            return sb.ToString();
        }
        #endregion
    }
}
