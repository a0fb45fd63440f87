/*
 * Models a leaf P210 adjustment record under a RegistroP200 parent. It holds an adjustment type,
 * value, code, document number, description and reference date, all set as public fields after
 * construction. ToString writes the record code and these six fields in declaration order, and
 * Filhos returns null.
 */
using System;
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroP210: ModeloRegistro
    {
        private RegistroP200 _paiP200;

        public string                   Tipo;
        public decimal                  ValorAjuste;
        public string                   CodigoAjuste;
        public string                   NumeroDocumento;
        public string                   Descricao;
        /// <summary>
        /// Stays at the default DateTime when never assigned and is written as is.
        /// </summary>
        public DateTime                 DataReferencia;

        public override ModeloRegistro[] Filhos
        {
                get
                {
                        return null;
                }
        }

        public RegistroP200 PaiP200
        {
                get
                {
                        return _paiP200;
                }
        }

        public RegistroP210(RegistroP200 pai): base("P210")
        {
                _paiP200 = pai;
        }

        /// <summary>
        /// No field is checked for null or range before writing; whatever the caller set is passed
        /// straight to the base helpers.
        /// </summary>
        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, base.CodigoRegistro);
                base.PreencherCampo(conteudo, this.Tipo);
                base.PreencherCampo(conteudo, this.ValorAjuste);
                base.PreencherCampo(conteudo, this.CodigoAjuste);
                base.PreencherCampo(conteudo, this.NumeroDocumento);
                base.PreencherCampo(conteudo, this.Descricao);
                base.PreencherCampo(conteudo, this.DataReferencia);
                base.PreencherFim(conteudo);
                return conteudo.ToString();
        }
    }
}
