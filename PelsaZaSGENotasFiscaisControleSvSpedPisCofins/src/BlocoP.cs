/*
 * Builds the P block of the PIS/COFINS file. GerarRegistros loads the period's contributions and
 * adjustments and turns them into a record tree under P001, and GerarArquivo then writes P001
 * followed by P990 as text. Contributions are grouped into one P010 per establishment CNP, each
 * holding one P100 per contribution. Adjustments become P210 children of the single P200 held by
 * P001. The P001 and P990 records are created once in the constructor and shared by every method,
 * so GerarRegistros has to run before GerarArquivo or QuantidadeLinhasBloco reflect any data.
 */
using System.Text;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.SpedPisCofins
{
    public class BlocoP : ModeloBloco
    {
        public BlocoP(Brabevex.Server.Persistence.BrabevexPersistenceBroker brabevexPb, BuilderSpedPisCofins builder)
            : base(brabevexPb, builder)
        {
            // Created once and reused by every later call. Nothing here clears them, so a second
            // GerarRegistros adds to the same tree.
            _p001 = new RegistroP001(this);
            _p990 = new RegistroP990(this);
        }

        public override int QuantidadeLinhasBloco
        {
            get
            {
                // When P001 reports no movements the block counts zero lines, which matches
                // GerarArquivo writing nothing in that case.
                if (P001.TemMovimentos)
                    return P001.QuantidadeLinhas + P990.QuantidadeLinhas;
                else
                    return 0;
            }
        }

        public override string GerarArquivo(
            System.Data.DataTable dt)
        {
            System.Text.StringBuilder texto = new System.Text.StringBuilder();
            // Without movements the result is an empty string, so the block adds nothing to the
            // file.
            if (P001.TemMovimentos)
            {
                texto.Append(P001.ToString());
                texto.Append(P990.ToString());
            }
            return texto.ToString();
        }

        public override void GerarRegistros(
            System.Data.DataTable dt)
        {
            // The record tree is filled first. The rows copied into dt come from the inherited
            // info collection, and each entry is cast to an object array that must match dt's
            // columns.
            GerarRegistros();
            foreach (object[] linha in info)
            {
                dt.Rows.Add(linha);
            }
        }

        private void GerarRegistros()
        {
            PelsaZa.SGE.Entidade.ContribuicoesPrevidenciasPISCOFINS contribuicoes = new PelsaZa.SGE.Entidade.ContribuicoesPrevidenciasPISCOFINS(this.brabevexPb);
            contribuicoes.FilterByPeriodo(Builder.PeriodoApuracao);
            // Sorting by establishment and then by economic activity sets the order in which the
            // P100 records are added under each P010.
            contribuicoes.SortByEstabelecimento(false, 1);
            contribuicoes.SortByAtividadeEconomica(false, 2);
            contribuicoes.LoadSet();
            foreach (PelsaZa.SGE.Entidade.ContribuicaoPrevidenciaPISCOFINS contribuicao in contribuicoes)
            {
                // P010 records are looked up by CNP, so contributions from the same establishment
                // share one P010 and each adds its own P100.
                RegistroP010 registroP010 = P001.EncontrarRegistroP010(contribuicao.Estabelecimento.Pessoa.CNP);
                if (registroP010 == null)
                {
                    registroP010 = new RegistroP010(P001);
                    registroP010.Cnpj = contribuicao.Estabelecimento.Pessoa.CNP;
                    P001.AdicionarRegistroP010(registroP010);
                }
                RegistroP100 registroP100 = new RegistroP100(registroP010);
                registroP100.Aliquota = contribuicao.AliquotaContribuicao;
                registroP100.BaseCalculo = contribuicao.BaseCalculoContribuicao;
                registroP100.CodigoAtividadeEconomica = contribuicao.AtividadeEconomica.Codigo;
                // An account is wrapped as a 0500 and registered in block 0's R0001 only when the
                // contribution has one, so the P100 can refer to it by code. Without an account,
                // CodigoContaContabil stays unset.
                if (contribuicao.ContaContabil != null)
                {
                    Registro0500 cConta = WrapContaContabil(contribuicao.ContaContabil);
                    this.Builder.Bloco0.R0001.AdicionarRegistro0500(cConta);
                    registroP100.CodigoContaContabil = cConta.Codigo;
                }
                registroP100.InformacaoComplementar = contribuicao.InformacaoComplementar;
                registroP100.ValorContribuicao = contribuicao.ValorContribuicao;
                registroP100.ValorExclusoes = contribuicao.ValorExclusoesReceitaBruta;
                registroP100.ValorReceitaBrutaAtividade = contribuicao.ValorReceitaBrutaAtividade;
                registroP100.ValorReceitaBrutaTotal = contribuicao.ValorReceitaBrutaTotal;
                registroP010.AdicionarRegistroP100(registroP100);

                // Every contribution overwrites the revenue code on the single P200, so the last
                // contribution in load order sets it.
                P001.P200.CodigoReceita = contribuicao.CodigoReceita;
            }

            // Adjustments are loaded separately and sorted by code. Each becomes a P210 under the
            // same P200, regardless of establishment.
            PelsaZa.SGE.Entidade.AjustesContribPrevidenciaPISCOFINS ajustes = new PelsaZa.SGE.Entidade.AjustesContribPrevidenciaPISCOFINS(this.brabevexPb);
            ajustes.FilterByPeriodo(Builder.PeriodoApuracao);
            ajustes.SortByCodigo();
            ajustes.LoadSet();
            foreach (PelsaZa.SGE.Entidade.AjusteContribPrevidenciaPISCOFINS ajuste in ajustes)
            {
                RegistroP210 registroP210 = new RegistroP210(P001.P200);
                registroP210.CodigoAjuste = ajuste.Codigo.Codigo;
                registroP210.DataReferencia = ajuste.DataReferencia;
                registroP210.Descricao = ajuste.Descricao;
                registroP210.Tipo = ajuste.Tipo;
                registroP210.NumeroDocumento = ajuste.NumeroDocumento;
                registroP210.ValorAjuste = ajuste.Valor;
                P001.P200.AdicionarRegistroP210(registroP210);
            }
        }

        public RegistroP001 P001
        {
            get{ return _p001; }
        }
        public RegistroP990 P990
        {
            get { return _p990; }
        }

        private RegistroP001 _p001;
        private RegistroP990 _p990;
    }
}
