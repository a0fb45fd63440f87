/*
 * Serializes the declarant company line. ToString writes the identifier, the CNPJ, the company
 * name, a fixed "0", the responsible person's CPF, a run of "N" flags and a closing empty field.
 */
using System.Text;
using System;

namespace PelsaZa.SGE.Controladoria.RPA.ControleSv.DIRF
{
    public class RegistroDeclarantePJ : Registro
    {
        private const string IdentificadorRegistro = "DECPJ";

        private string _cnpDeclarante;
        public string CNPDeclarante
        {
            get { return _cnpDeclarante; }
            set { _cnpDeclarante = value; }
        }

        private string _nomeEmpresa = string.Empty;
        public string NomeEmpresa
        {
            get { return _nomeEmpresa; }
            set { _nomeEmpresa = value; }
        }

        private string _cpfResponsavelEmpresa = string.Empty;
        public string CPFResponsavelEmpresa
        {
            get { return _cpfResponsavelEmpresa; }
            set { _cpfResponsavelEmpresa = value; }
        }

        private DateTime _dataEvento = DateTime.MinValue;
        public DateTime DataEvento
        {
            get { return _dataEvento;}
            set { _dataEvento = value;}
        }

        private const string DeclaracaoSituacaoEspecial = "N";
        private const string DeclaranteDepositarioCreditoDecorrenteDecisaoJudicial = "N";
        private const string DeclaranteFundoOuClubeInvestimento = "N";
        private const string DeclarantePagouRendimentosExterior = "N";
        private const string DeclaranteSocioOstensivo = "N";
        private const string IndicadorPlanoPrivadoAssistenciaSaude = "N";
        private const string NaturezaDeclarante = "0";
        private const string IndicadorPagamentosCopas = "N";
        private const string IndicadorPagamentosOlimpiadas = "N";

        private int _anoBase;
        public int AnoBase
        {
            get { return _anoBase; }
            set { _anoBase = value; }
        }

        #region FUNÇÕES

        public override string ToString()
        {
            StringBuilder retorno = new StringBuilder();
            retorno.Append(this.FormatarCampo(IdentificadorRegistro));
            retorno.Append(this.FormatarCampoCNPJ(CNPDeclarante));
            retorno.Append(this.FormatarCampo(NomeEmpresa));
            retorno.Append(this.FormatarCampo("0"));
            retorno.Append(this.FormatarCampoCPF(CPFResponsavelEmpresa));
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            // The number of fields depends on the year. With AnoBase 2016, or the default 0, seven
            // "N" flags are written; with 2017 or later, eight are written. Set AnoBase before
            // serializing.
            if (AnoBase >= 2017)
                retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampo("N"));
            retorno.Append(this.FormatarCampoVazio());
            return retorno.ToString();
        }
      

        #endregion
    }
}
