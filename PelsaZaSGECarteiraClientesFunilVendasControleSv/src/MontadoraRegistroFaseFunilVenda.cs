/*
 * Creates a new phase record on each call and copies onto it every table key that matches one of
 * its properties.
 */
using System;
using System.Collections;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    public class MontadoraRegistroFaseFunilVenda : IMontadora
    {
        private BrabevexPersistenceBroker brabevexPb;

        public MontadoraRegistroFaseFunilVenda(BrabevexPersistenceBroker brabevexPb)
        {
            this.brabevexPb = brabevexPb;
        }

        public BrabevexPersistentObject Montar(Hashtable tabelaAtributos, FunilVendaEmpreendimento funil)
        {
            // Always a new record, never an existing one; ControleMontadoraFunil decides whether
            // this builder runs.
            RegistroFaseFunilVenda registro = new RegistroFaseFunilVenda(brabevexPb);
            registro.CreateNew();

            foreach (string nomeAtributo in tabelaAtributos.Keys)
            {
                // Date and time are stamped inside the loop, once per key, so an empty table
                // leaves both unset.
                registro.DataRegistro = DateTime.Today;
                registro.HoraRegistro = DateTime.Now.ToShortTimeString();

                if (registro.ContainsProperty(nomeAtributo))
                    registro.SetSProperty(nomeAtributo, tabelaAtributos[nomeAtributo]);
            }

            return registro;
        }
    }
}
