/*
 * Produces the funnel's prospeccao from an attribute table, editing the existing one or creating a
 * new one when the funnel has none. Each key that names a prospeccao property is copied onto it,
 * and a LancamentoFuturo key also sets Observacao.
 */
using System;
using System.Collections;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    public class MontadoraProspeccao : IMontadora
    {
        private BrabevexPersistenceBroker brabevexPb;
        public MontadoraProspeccao(BrabevexPersistenceBroker brabevexPb)
        {
            this.brabevexPb = brabevexPb;
        }

        public BrabevexPersistentObject Montar(Hashtable tabelaAtributos, FunilVendaEmpreendimento funil)
        {
            Prospeccao prospeccao = funil.ProspeccaoFunil;
            if (prospeccao == null)
            {
                prospeccao = new Prospeccao(brabevexPb);
                prospeccao.CreateNew();
            }
            else
                prospeccao.Edit();

            foreach (string nomeAtributo in tabelaAtributos.Keys)
            {
                EmendaCasoLancamentoFuturo(tabelaAtributos, prospeccao, nomeAtributo);
                if (prospeccao.ContainsProperty(nomeAtributo))
                    prospeccao.SetSProperty(nomeAtributo, tabelaAtributos[nomeAtributo]);
            }

            return prospeccao;
        }
        /// <summary>
        /// A true LancamentoFuturo value writes the text LancamentoFuturo into Observacao, and
        /// false or null clears it. Hashtable order is unspecified, so an Observacao key in the
        /// same table may be applied before or after this.
        /// </summary>
        private void EmendaCasoLancamentoFuturo(Hashtable tabelaAtributos, Prospeccao prospeccao, string nomeAtributo)
        {
            if (nomeAtributo == "LancamentoFuturo")
            {
                bool lancamentoFuturo = Convert.ToBoolean(tabelaAtributos[nomeAtributo]);
                if (lancamentoFuturo)
                    prospeccao.SetSProperty(Prospeccao.Observacao_Name, "LancamentoFuturo");
                else
                    prospeccao.SetSProperty(Prospeccao.Observacao_Name, "");
            }
        }
    }
}
