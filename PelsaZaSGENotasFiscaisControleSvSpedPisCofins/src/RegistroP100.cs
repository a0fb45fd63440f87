/*
 * Models a leaf P100 record under a RegistroP010 parent. Its revenue, exclusion, base, rate and
 * contribution figures are set as public fields. ToString does not take the period start and end
 * dates from this record; it reads them from the builder reached through the parent chain, then
 * writes the figures in a fixed order.
 */
using System.Text;
using PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class RegistroP100: ModeloRegistro
    {
        private RegistroP010 _paiP010;

        public decimal                 ValorReceitaBrutaTotal;
        public string                  CodigoAtividadeEconomica;
        public decimal                 ValorReceitaBrutaAtividade;
        public decimal                 ValorExclusoes;
        public decimal                 BaseCalculo;
        public decimal                 Aliquota;
        public decimal                 ValorContribuicao;
        public string                  CodigoContaContabil;
        public string                  InformacaoComplementar;

        public override ModeloRegistro[] Filhos
        {
                get
                {
                        return null;
                }
        }

        public RegistroP010 PaiP010
        {
                get
                {
                        return _paiP010;
                }
        }

        public RegistroP100(RegistroP010 pai): base("P100")
        {
                _paiP010 = pai;
        }

        public override string ToString()
        {
                StringBuilder conteudo = new StringBuilder();
                base.PreencherInicio(conteudo);
                base.PreencherCampo(conteudo, base.CodigoRegistro);
                // Requires PaiP010, its PaiP001, the BlocoP, its Builder and PeriodoApuracao all
                // to be non-null when ToString runs, or a NullReferenceException is thrown. The
                // dates are read at that moment.
                base.PreencherCampo(conteudo, this.PaiP010.PaiP001.PaiBlocoP.Builder.PeriodoApuracao.DataInicial);
                base.PreencherCampo(conteudo, this.PaiP010.PaiP001.PaiBlocoP.Builder.PeriodoApuracao.DataFinal);
                base.PreencherCampo(conteudo, ValorReceitaBrutaTotal);
                base.PreencherCampo(conteudo, CodigoAtividadeEconomica);
                base.PreencherCampo(conteudo, ValorReceitaBrutaAtividade);
                base.PreencherCampo(conteudo, ValorExclusoes);
                base.PreencherCampo(conteudo, BaseCalculo);
                // The rate goes through the percentage helper, unlike the other decimal amounts.
                base.PreencherCampoPercentual(conteudo, Aliquota);
                base.PreencherCampo(conteudo, ValorContribuicao);
                base.PreencherCampo(conteudo, CodigoContaContabil);
                base.PreencherCampo(conteudo, InformacaoComplementar);
                base.PreencherFim(conteudo);
                return conteudo.ToString();
        }
    }
}
