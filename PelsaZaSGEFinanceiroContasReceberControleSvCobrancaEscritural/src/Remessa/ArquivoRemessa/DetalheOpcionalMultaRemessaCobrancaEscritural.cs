/*
 * Builds the optional fine record of a remittance file for one document. After
 * AlimentarDetalheOpcionalMulta stores the document and the rate, the properties expose a fixed
 * percentage code, the rate as a percent and the document's DataQuitacao as the start date.
 */
using PelsaZa.SGE.Entidade;
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa
{
    public class DetalheOpcionalMultaRemessaCobrancaEscritural : ComponenteArquivoRemessa
    {
        public const string TIPO_SERVICO = "99";

        private enum TipoMulta
        {
            Valor = 1,
            Percentual = 2,
            DipensarCobranca = 9 
        }

        private DocumentosReceber _documento;
        private decimal _percentualMulta;

        public int CodigoMulta
        {
            get
            {
                // Always the Percentual code (2), whatever rate has been stored.
                return Convert.ToInt32(TipoMulta.Percentual);
            }
        }

        public decimal PercentualMulta
        {
            get
            {
                // The stored rate is a fraction: 0.0205 gives 2.05, and before feeding it is 0,
                // giving 0.
                return Math.Round(_percentualMulta * 100, 2);
            }
        }

        public DateTime DataInicioCobrancaMulta
        {
            get 
            {
                return _documento.DataQuitacao;
            }
        }

        public DetalheOpcionalMultaRemessaCobrancaEscritural(int sequencialRegistro) : base(sequencialRegistro)
        {
            identificacaoRegistro = "5";
            _sequencialRegistro = sequencialRegistro;
            _percentualMulta = 0;
        }

        public void AlimentarDetalheOpcionalMulta(DocumentosReceber documento, decimal percentualMulta)
        {
            _documento = documento;
            _percentualMulta = percentualMulta;
        }
    }
}
